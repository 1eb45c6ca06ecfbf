using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.CSharp;
using PrinoVex.Gadgets;
using Xunit;

namespace Tests
{
    public class GadgetsTests
    {
        [Fact]
        public void AlertReturnsTheButtonPressed()
        {
            DialogResult objResult = DialogResult.None;

            List<string> lstTexts = DialogCloser.Run(() => objResult = Util.ShowAlert("Close program", "Do you want to exit?", Choice.YesNo), "No");

            Assert.Equal(DialogResult.No, objResult);
            string strForm = Assert.Single(lstTexts);
            Assert.Contains("Close program", strForm);
            Assert.Contains("Do you want to exit?", strForm);
        }

        [Fact]
        public void PrerequisiteCheckReportsLotusNotesMissing()
        {
            bool bPassed = true;

            List<string> lstTexts = DialogCloser.Run(() => bPassed = Util.CheckPrerequisite(new Requisite() { LotusNotes = true }, false), "OK");

            Assert.False(bPassed);
            Assert.Contains("Lotus Notes: not found", Assert.Single(lstTexts));
        }

        [Fact]
        public void FindAndKillProcessEndsAnotherInstanceAndLeavesTheCaller()
        {
            // The caller is a small program that, like the form, passes its own assembly name. Started
            // with an argument it only waits: that is the other instance, which mono lists as mono.
            string strFolder = CreateTempFolder();
            string strName = "Kill" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string strExe = Path.Combine(strFolder, strName + ".exe");
            File.Copy(typeof(Util).Assembly.Location, Path.Combine(strFolder, "PrinoVex.Gadgets.dll"));
            CompilerParameters objParams = new CompilerParameters(new[] { typeof(Util).Assembly.Location, "System.Windows.Forms.dll" }, strExe);
            objParams.GenerateExecutable = true;
            CompilerResults objCompiled = new CSharpCodeProvider().CompileAssemblyFromSource(objParams,
                "class Caller { static void Main(string[] args) {" +
                " if (args.Length > 0) { System.Threading.Thread.Sleep(60000); return; }" +
                " PrinoVex.Gadgets.Util.FindAndKillProcess(System.Reflection.Assembly.GetExecutingAssembly().GetName().Name);" +
                " System.Console.Write(\"still running\"); } }");
            Assert.False(objCompiled.Errors.HasErrors);
            Process objOther = Process.Start("mono", "\"" + strExe + "\" wait");
            try
            {
                ProcessStartInfo objCaller = new ProcessStartInfo("mono", "\"" + strExe + "\"");
                objCaller.UseShellExecute = false;
                objCaller.RedirectStandardOutput = true;
                using (Process objProcess = Process.Start(objCaller))
                {
                    Assert.Equal("still running", objProcess.StandardOutput.ReadToEnd());
                    objProcess.WaitForExit();
                    Assert.Equal(0, objProcess.ExitCode);
                }
                Assert.True(objOther.WaitForExit(5000));
            }
            finally
            {
                EndAndDelete(objOther, strFolder);
            }
        }

        [Fact]
        public void PrevInstanceIsFoundOnlyWhileASecondInstanceRuns()
        {
            // Called from this assembly, "the program" is Tests: a process named Tests is a second instance.
            Assert.False(Util.checkPrevInstance());

            string strFolder = CreateTempFolder();
            string strExe = Path.Combine(strFolder, "Tests");
            File.Copy("/bin/sleep", strExe);
            Process objSecond = Process.Start(strExe, "60");
            try
            {
                Assert.True(Util.checkPrevInstance());
            }
            finally
            {
                EndAndDelete(objSecond, strFolder);
            }
        }

        private static string CreateTempFolder()
        {
            string strFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(strFolder);
            return strFolder;
        }

        private static void EndAndDelete(Process p_objProcess, string p_strFolder)
        {
            if (!p_objProcess.HasExited)
                p_objProcess.Kill();
            p_objProcess.WaitForExit();
            p_objProcess.Dispose();
            Directory.Delete(p_strFolder, true);
        }
    }
}
