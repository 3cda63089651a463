/*
 * Tests for the process side of the screen: the output-folder chooser, the schedule and recurring
 * options, the Generate, Process, Clear and defaults tools, and the adapter called directly.
 * FillLists and Choose fill the filter lists through search dialogs, and SetOptions sets the dates
 * and output folder as a user would. Answering presses OK on each modal message and returns their
 * texts; Lines picks lines from the screen's captured output by prefix. AssertSavedShown checks
 * that all those choices come back. Tests that reopen a screen pass the first screen's Folder so
 * that saved defaults and tasks persist.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class ProcessTests
    {
        /// <summary>
        /// The expected tail of each submit line. Customers are sent by CustNum (1~3) even though
        /// they were picked as ANDINA and PACIFICO.
        /// </summary>
        const string Lists = "CustomerList=1~3 TaxTypeList=PERC~PERC05 ReportCategoryList=PERC PaymentNumList=1~12 CertNumberList=P001-00000101~P001-00000105";

        /// <summary>Fills the five lists through their search buttons.</summary>
        static void FillLists(Screen screen)
        {
            Choose(screen, "Customers", "btnCustomerList", "CustID", "ANDINA", "PACIFICO");
            Choose(screen, "TaxType", "btnTaxTypeList", "TaxCode", "PERC", "PERC05");
            Choose(screen, "ReportCategory", "btnReportCategoryList", "RptCatCode", "PERC");
            Choose(screen, "Payments", "btnPaymentNumList", "HeadNum", "1", "12");
            Choose(screen, "Certificate", "btnCertNumList", "LegalNumber", "P001-00000101", "P001-00000105");
            // Returns to the Selection sheet, so tests carry on from there.
            screen.Sheet("Selection");
        }

        static void Choose(Screen screen, string sheet, string button, string column, params string[] keys)
        {
            screen.Sheet(sheet);
            // Registered before the click, because the modal search dialog is answered inside it.
            Screen.OnDialog(Screen.Pick(column, keys));
            screen.Find<EpiButton>(button).PerformClick();
        }

        static void SetOptions(Screen screen)
        {
            DateTimePicker from = screen.Find<EpiTokenDate>("tdtFromDate").DatePicker;
            from.Value = new DateTime(2026, 11, 1);
            // Sends the mouse button down and up messages straight to the protected WndProc
            // through reflection. The down message carries the left-button flag (0x201 & 1 = 1)
            // and the up message carries none (0x202 & 1 = 0). lParam packs x = 8 in the low word
            // and y = half the height in the high word.
            foreach (int message in new[] { 0x201, 0x202 }) // the user ticks its check box
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(from, new object[] { Message.Create(from.Handle, message, (IntPtr)(message & 1), (IntPtr)(from.Height / 2 << 16 | 8)) });
            // Sets a token rather than a date, so ToDate stays empty and ToDateToken carries
            // LastDayOfCurMonth in the submit line.
            screen.Find<EpiTokenDate>("tdtToDate").CboTokenDate.Value = "LastDayOfCurMonth";
            screen.Find<EpiTextBox>("txtOuputDir").Text = "PE";
        }

        /// <summary>Runs the action, pressing OK in each modal dialog it opens; returns their messages.</summary>
        static List<string> Answering(Action action)
        {
            var seen = new List<string>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Polls for the topmost modal form. Ticks run inside the dialog's own message
                    // loop, so the action returns once OK is pressed.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    // Skips a dialog that has already been answered and is closing, so no message
                    // is recorded twice.
                    if (dialog == null || dialog.DialogResult != DialogResult.None)
                        return;
                    seen.Add(dialog.Controls.Find("lblMessage", true).Single().Text);
                    Screen.Press(dialog, "btnOK");
                };
                timer.Start();
                action();
                // Gives a dialog closing at the end a last chance to be processed before the timer
                // is disposed.
                Application.DoEvents();
            }
            return seen;
        }

        static string[] Lines(Screen screen, string start)
        {
            // Splits on '\n' only, so a line may keep a trailing '\r'; callers trim it where they
            // compare line endings.
            return screen.Out.ToString().Split('\n').Where(l => l.StartsWith(start, StringComparison.Ordinal)).ToArray();
        }

        /// <summary>What FillLists and SetOptions chose is back, the lists looked up again.</summary>
        static void AssertSavedShown(Screen screen)
        {
            Assert.Equal("PE", screen.Find<EpiTextBox>("txtOuputDir").Text);
            Assert.Equal(new DateTime(2026, 11, 1), screen.Params["FromDate"]);
            Assert.Equal("LastDayOfCurMonth", screen.Params["ToDateToken"]);
            // The customers come back in pick order, and Name below shows the lookup ran again.
            Assert.Equal(new[] { "ANDINA", "PACIFICO" }, screen.View("customerList").Cast<DataRowView>().Select(r => (string)r["CustID"]));
            Assert.Equal("Distribuidora Andina S.A.C.", screen.View("customerList")[0]["Name"]);
            Assert.Equal(2, screen.Find<EpiUltraGrid>("grdCertificate").Rows.Count);
            foreach (string list in new[] { "taxTypeList", "reportCategoryList", "paymentNumList", "taxCertList" })
                Assert.NotEqual(0, screen.View(list).Count);
            Assert.Equal("Some Selected", screen.Find<EpiTextBox>("txtPaymentNum").Text);
        }

        [Fact]
        public void OutputDirectoryButtonPutsTheChosenServerSubFolderInTheFieldAndTheParameters()
        {
            using (var screen = new Screen())
            {
                Func<Form, ListBox> folders = d => (ListBox)d.Controls.Find("lstFolders", true).Single();
                string[] offered = null;
                // Cancelling shows the offered subfolders and leaves OutputDirectory empty.
                Screen.OnDialog(d => { offered = folders(d).Items.Cast<string>().ToArray(); Screen.Press(d, "btnCancel"); });
                screen.Find<EpiButton>("btnOutputDir").PerformClick();
                Assert.Equal(new[] { "PE", Path.Combine("PE", "Certs") }, offered);
                Assert.Equal("", screen.Params["OutputDirectory"]);

                // The chosen path is relative to the server folder; Path.Combine keeps the
                // separator of the running OS.
                Screen.OnDialog(d => { folders(d).SelectedItem = Path.Combine("PE", "Certs"); Screen.Press(d, "btnOK"); });
                screen.Find<EpiButton>("btnOutputDir").PerformClick();
                Assert.Equal(Path.Combine("PE", "Certs"), screen.Find<EpiTextBox>("txtOuputDir").Text);
                Assert.Equal(Path.Combine("PE", "Certs"), screen.Params["OutputDirectory"]);
            }
        }

        [Fact]
        public void GenerateFromToolBarAndMenuSubmitsTheJoinedListsAndNotifiesOnce()
        {
            using (var screen = new Screen())
            {
                FillLists(screen);
                SetOptions(screen);
                // The first Generate shows exactly one "submitted" message, and the parameters
                // keep the joined lists afterwards.
                List<string> first = Answering(() => screen.Tool("GenerateTool"));
                Assert.StartsWith("The Electronic Perception Certificate Generation process has been submitted.", Assert.Single(first));
                Assert.Equal("1~3", screen.Params["CustomerList"]);

                // The second Generate, from the menu, shows no message at all, yet a second submit
                // line must still appear.
                Assert.Empty(Answering(() => screen.Tool("GenerateTool", menu: true)));
                string[] lines = Lines(screen, "SubmitToAgent Erp.UIProc.PEElecPercCertGenProc agent=SystemTaskAgent sched=0");
                Assert.Equal(2, lines.Length);
                // FromDate is written as year-month-day. FromDateToken and ToDate are empty
                // because a date and a token were chosen.
                Assert.All(lines, l => Assert.Contains("FromDate=2026-11-01 FromDateToken= ToDate= ToDateToken=LastDayOfCurMonth OutputDirectory=PE RecurringTask=False", l));
                Assert.All(lines, l => Assert.EndsWith(Lists, l.TrimEnd()));
            }
        }

        [Fact]
        public void RecurringIsEditableOnlyForAScheduleOtherThanNowAndClearedBackAtNow()
        {
            using (var screen = new Screen())
            {
                var recurring = screen.Find<EpiCheckBox>("chkRecurring");
                var schedule = (ComboBox)screen.Find<EpiUltraCombo>("cboSchedule").Controls[0];
                Assert.False(recurring.Enabled);
                Assert.True(schedule.Enabled);

                // Index 1 stores schedule number 1 as a long and enables Recurring.
                schedule.SelectedIndex = 1;
                Assert.Equal(1L, screen.Params["AgentSchedNum"]);
                Assert.True(recurring.Enabled);
                recurring.Checked = true;
                Assert.Equal(true, screen.Params["RecurringTask"]);

                // Going back to index 0 (now) clears RecurringTask in the parameters, unticks the
                // box and disables it.
                schedule.SelectedIndex = 0;
                Assert.Equal(false, screen.Params["RecurringTask"]);
                Assert.False(recurring.Checked);
                Assert.False(recurring.Enabled);
            }
        }

        [Fact]
        public void DefaultsSavedComeBackAfterClearAndRestartUntilRemoved()
        {
            string folder;
            using (var screen = new Screen())
            {
                folder = screen.Folder;
                FillLists(screen);
                SetOptions(screen);
                // Saves, then Clear empties the lists, so the following Get has to restore them
                // from the saved defaults.
                screen.Tool("DefSaveTool");
                screen.Tool("ClearTool");
                Assert.Equal(0, screen.View("customerList").Count);
                screen.Tool("DefGetTool", menu: true);
                AssertSavedShown(screen);
            }
            // Shares the folder of the first screen, so the defaults it saved are found.
            using (var screen = new Screen(folder: folder))
            {
                screen.Tool("DefGetTool");
                AssertSavedShown(screen);

                // After Remove and Clear, Get finds no defaults, and OutputDirectory stays empty.
                screen.Tool("DefRemoveTool");
                screen.Tool("ClearTool");
                screen.Tool("DefGetTool");
                Assert.Equal(0, screen.View("customerList").Count);
                Assert.Equal("", screen.Params["OutputDirectory"]);
            }
        }

        [Fact]
        public void ProcessSetTaskComesBackWithProcessArgs()
        {
            string folder;
            using (var screen = new Screen())
            {
                folder = screen.Folder;
                FillLists(screen);
                SetOptions(screen);
                // The process task is saved under company EPIC06 and process PROCSET with task
                // number 1.
                screen.Tool("ProcessTool");
                Assert.Single(Lines(screen, "SaveProcessTask Erp.UIProc.PEElecPercCertGenProc ProcessID=PROCSET ProcessCompany=EPIC06 ProcessTaskNum=1 "));
            }
            // Opening with process arguments for that task restores its lists and options, and
            // ProcessTaskNum.
            using (var screen = new Screen(new ProcessArgs("EPIC06", "Erp", "PROCSET", 1), folder))
            {
                AssertSavedShown(screen);
                Assert.Equal(1, screen.Params["ProcessTaskNum"]);
            }
        }

        [Fact]
        public void ScheduledAgentTaskComesBackWithReportArgsAndItsScheduleLocked()
        {
            string folder;
            using (var screen = new Screen())
            {
                folder = screen.Folder;
                FillLists(screen);
                SetOptions(screen);
                ((ComboBox)screen.Find<EpiUltraCombo>("cboSchedule").Controls[0]).SelectedIndex = 2;
                screen.Find<EpiCheckBox>("chkRecurring").Checked = true;
                Answering(() => screen.Tool("GenerateTool"));
                // With schedule 2 the submit creates agent task 1.
                Assert.Single(Lines(screen, "SubmitToAgent Erp.UIProc.PEElecPercCertGenProc agent=SystemTaskAgent sched=2 task=1 "));
            }
            // Opening with report arguments for agent task 1 restores that task. It also locks the
            // schedule combo at 2 and keeps Recurring ticked.
            using (var screen = new Screen(new ReportArgs("SystemTaskAgent", 2, 1), folder))
            {
                AssertSavedShown(screen);
                Assert.Equal(2L, screen.Find<EpiUltraCombo>("cboSchedule").Value);
                Assert.False(screen.Find<EpiUltraCombo>("cboSchedule").Enabled);
                Assert.True(screen.Find<EpiCheckBox>("chkRecurring").Checked);
            }
        }

        [Fact]
        public void ClearGivesNewParametersAndEmptyLists()
        {
            using (var screen = new Screen())
            {
                FillLists(screen);
                SetOptions(screen);
                object before = screen.Params["SysRowID"];
                screen.Tool("ClearTool", menu: true);
                // Clear fetches new parameters, shown by a new SysRowID, rather than blanking the
                // old row.
                Assert.NotEqual(before, screen.Params["SysRowID"]);
                foreach (string list in new[] { "customerList", "taxTypeList", "reportCategoryList", "paymentNumList", "taxCertList" })
                    Assert.Equal(0, screen.View(list).Count);
                Assert.Equal("All Selected", screen.Find<EpiTextBox>("txtCertificate").Text);
                Assert.Equal("", screen.Find<EpiTextBox>("txtOuputDir").Text);
            }
        }

        [Fact]
        public void AdapterCallsWorkAgainstTheServer()
        {
            // A folder of its own, so agent task and defaults numbering start fresh.
            string folder = Path.Combine(Path.GetTempPath(), "pe-tests-" + Guid.NewGuid().ToString("N"));
            var adapter = new PEElecPercCertGenAdapter(new Ice.Lib.App.Launch { Session = new Ice.Core.Session("manager", "EPIC06", folder, null) });
            TextWriter console = Console.Out, output = new StringWriter();
            // The adapter's calls are read from console output. The writer is restored in finally,
            // so a failure does not leave Console captured for later tests.
            Console.SetOut(output);
            try
            {
                Func<string, object> param = c => adapter.ProcData.PEElecPercCertGenParam[0][c];
                Assert.True(adapter.BOConnect());
                Assert.True(adapter.GetNewParameters());
                Assert.StartsWith("Today~", adapter.GetTokenList("date"));
                adapter.ProcData.PEElecPercCertGenParam[0]["CustomerList"] = "2";
                // Schedule 1 gets agent task 1; the RunDirect that follows gets task 2 at schedule
                // 0.
                Assert.True(adapter.SubmitToAgent("SystemTaskAgent", 1, 0));
                Assert.True(adapter.RunDirect());
                Assert.True(adapter.SaveDefaults());
                Assert.True(adapter.SaveProcessTask());
                Assert.Equal(1, param("ProcessTaskNum"));
                Assert.Contains("SubmitToAgent Erp.UIProc.PEElecPercCertGenProc agent=SystemTaskAgent sched=1 task=1 ", output.ToString());
                Assert.Contains("RunDirect Erp.Proc.PEElecPercCertGen agent=SystemTaskAgent sched=0 task=2 ", output.ToString());

                // GetNewParameters before each load makes sure a value read afterwards came from
                // that load and was not left over.
                adapter.GetNewParameters();
                Assert.True(adapter.GetParamsFromAgent("SystemTaskAgent", 1, 1));
                Assert.Equal(1, param("AgentTaskNum"));
                // Loading again after clearData must still work and must bring back the submitted
                // CustomerList.
                adapter.clearData();
                Assert.True(adapter.GetParamsFromAgent("SystemTaskAgent", 1, 1));
                Assert.Equal("2", param("CustomerList"));
                adapter.GetNewParameters();
                adapter.ProcData.PEElecPercCertGenParam[0]["ProcessTaskNum"] = 1;
                Assert.True(adapter.GetParamTaskDef());
                Assert.Equal("2", param("CustomerList"));
                adapter.GetNewParameters();
                Assert.True(adapter.GetDefaults());
                Assert.Equal("2", param("CustomerList"));
                // After RemoveDefaults, GetDefaults on fresh parameters leaves CustomerList empty.
                Assert.True(adapter.RemoveDefaults(""));
                adapter.GetNewParameters();
                adapter.GetDefaults();
                Assert.Equal("", param("CustomerList"));
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        [Fact]
        public void AdapterRefusesASenderWithoutASession()
        {
            // A launch without a session, an object that is not a launch, and null must all give
            // the same error, from either the constructor or BOConnect.
            foreach (object sender in new object[] { new Ice.Lib.App.Launch(), new object(), null })
            {
                var ex = Assert.Throws<ApplicationException>(() => new PEElecPercCertGenAdapter(sender).BOConnect());
                Assert.Equal("Invalid sender: the adapter needs a launch with a session.", ex.Message);
            }
        }

        [Fact]
        public void UnknownAgentOrProcessTaskShowsAnErrorAndKeepsNewParameters()
        {
            foreach (object options in new object[] { new ReportArgs("SystemTaskAgent", 1, 99), new ProcessArgs("EPIC06", "Erp", "PROCSET", 99) })
            {
                Screen screen = null;
                // The screen is built inside Answering because the error dialog opens while the
                // screen is being created. It is assigned there and disposed below.
                List<string> errors = Answering(() => screen = new Screen(options));
                using (screen)
                {
                    Assert.Single(errors);
                    Assert.Contains("99", errors[0]);
                    Assert.True(screen.Form.Visible);
                    // The unknown task number 99 is not loaded: the parameters keep AgentTaskNum 0
                    // and the form stays visible.
                    Assert.Equal(0, screen.Params["AgentTaskNum"]);
                    }
            }
        }
    }
}
