using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The tests that open windows share Application.OpenForms and the one display; they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Answers the modal windows that code under test opens.
    /// </summary>
    public static class DialogCloser
    {
        /// <summary>
        /// Runs p_action on the calling thread; while it runs, each modal form that opens (an alert, a
        /// dialog) is answered: its texts (the form's Text and the Text of every control in it, recursively)
        /// are recorded, then the button whose Text equals p_strButton is clicked (PerformClick); a modal form
        /// without such a button is closed. p_objPrepare, where given, first fills in the form (a file name, a
        /// folder). Returns the recorded texts of each answered form, one string per form.
        /// </summary>
        public static List<string> Run(Action p_action, string p_strButton, Action<Form> p_objPrepare = null)
        {
            List<string> lstTexts = new List<string>();
            HashSet<Form> setAnswered = new HashSet<Form>();
            // A WinForms timer ticks on the thread that created it, inside the modal loop of ShowDialog.
            Timer tmrAnswer = new Timer();
            tmrAnswer.Interval = 100;
            tmrAnswer.Tick += delegate
            {
                foreach (Form frmModal in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // An answer can open another modal form whose loop ticks this timer again.
                    if (!setAnswered.Add(frmModal))
                        continue;
                    lstTexts.Add(string.Join("\n", new[] { frmModal.Text }.Concat(GetControls(frmModal).Select(c => c.Text))));
                    if (p_objPrepare != null)
                        p_objPrepare(frmModal);
                    Button btnAnswer = GetControls(frmModal).OfType<Button>().FirstOrDefault(b => b.Text == p_strButton);
                    if (btnAnswer != null)
                        btnAnswer.PerformClick();
                    else
                        frmModal.Close();
                }
            };
            tmrAnswer.Start();
            try
            {
                p_action();
            }
            finally
            {
                tmrAnswer.Stop();
                tmrAnswer.Dispose();
            }
            return lstTexts;
        }

        /// <summary>
        /// Every control in the parent, recursively.
        /// </summary>
        internal static IEnumerable<Control> GetControls(Control p_objParent)
        {
            foreach (Control objChild in p_objParent.Controls)
            {
                yield return objChild;
                foreach (Control objGrandChild in GetControls(objChild))
                    yield return objGrandChild;
            }
        }
    }
}
