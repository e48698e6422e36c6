using System.IO;
using System.Linq;
using System.Windows.Forms;
using BlankControllerWriter.Ctrl;
using BlankControllerWriter.Dlg;
using Xunit;

namespace BlankControllerWriter.Tests
{
    public class WizardTests
    {
        /// <summary>
        /// Each line is a port, a station, a controller type and an optional actuator code. The
        /// second line already has a code, so it is not a blank controller, and a search finds
        /// stations 1, 3 and 4 only.
        /// </summary>
        private static readonly string[] Sample =
        {
            "COM1 1 KT10",
            "COM1 2 KT20 RAX32-12-200",
            "COM1 3 KT20",
            "COM2 4 KS50"
        };

        /// <summary>
        /// Reads column 1 of every row of the result grid as text, so a test compares the actuator
        /// codes that the current picks leave.
        /// </summary>
        private static string[] Results(Wizard wizard) => wizard.Find<DataGridActuatorResult>("DataGridActuatorResult")
            .Rows.Cast<DataGridViewRow>().Select(row => row.Cells[1].Value.ToString()).ToArray();

        /// <summary>
        /// Reads every cell of the select grid's single row in column order. For RAX25-12-200 this
        /// gives RAX, 25, 12, 200.
        /// </summary>
        private static string[] Picks(Wizard wizard) => wizard.Find<DataGridSelectActuator>("DataGridSelectActuator")
            .Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value.ToString()).ToArray();

        [Fact]
        public void StartsOnTheConnectPageWithOnlyOk()
        {
            // Disposing the wizard closes the dialog and deletes its file. Tests run one at a time
            // because each Wizard overwrites the process-wide SERIAL_STANDIN variable.
            using (var wizard = new Wizard(Sample))
            {
                Assert.True(wizard.Find<PageConnectController>("PageConnectController").Visible);
                Assert.Equal("OK", wizard.Find<Button>("BtnCenter").Text);
                Assert.True(wizard.Find<Button>("BtnCenter").Visible);
                Assert.False(wizard.Find<Button>("BtnLeft").Visible);
                Assert.False(wizard.Find<Button>("BtnRight").Visible);
            }
        }

        [Fact]
        public void SearchFindsTheBlankControllersOfEachPort()
        {
            using (var wizard = new Wizard(Sample))
            {
                wizard.Search();

                Assert.Equal(new[] { "COM1 1 KT10", "COM1 3 KT20", "COM2 4 KS50" },
                    wizard.Dlg.WritableControllers.SelectMany(port => port.Controllers)
                        .Select(c => c.PortName + " " + c.Station + " " + c.BlankControllerName));
                // There are two ports, COM1 and COM2, and COM1 keeps stations 1 and 3 because
                // station 2 has a code.
                Assert.Equal(2, wizard.Dlg.WritableControllers.Count);
                Assert.True(wizard.Find<PageSelectControllers>("PageSelectControllers").Visible);
                Assert.Equal(3, wizard.Find<ListView>("ListControllers").Items.Count);
                // No modal means neither an error box nor an information box was shown.
                Assert.Empty(wizard.Modals);
            }
        }

        /// <summary>
        /// In the first case both lines carry codes, so two ports are found but no blank
        /// controller. In the second, no lines are given, so the Wizard deletes the file and no
        /// port is found.
        /// </summary>
        [Theory]
        [InlineData(2, "COM1 1 KT10 RAX16-6-50", "COM3 16 KS50 SLX10-4-30")]
        [InlineData(0)]
        public void SearchWithoutBlankControllersStaysOnTheConnectPage(int ports, params string[] controllers)
        {
            using (var wizard = new Wizard(controllers))
            {
                wizard.Search();

                Assert.Equal(ports, wizard.Dlg.WritableControllers.Count);
                Assert.Equal(new[] { "Error" }, wizard.Modals);
                Assert.True(wizard.Find<PageConnectController>("PageConnectController").Visible);
                Assert.True(wizard.Find<Button>("BtnCenter").Visible);
            }
        }

        [Fact]
        public void ClosingTheWindowCancelsARunningSearch()
        {
            using (var wizard = new Wizard(Sample))
            {
                // OK starts the background search and Close follows at once, before the worker
                // ends; Search is not used because it would wait.
                wizard.Click("BtnCenter");
                wizard.Dlg.Close();
                var worker = wizard.Find<PageConnectController>("PageConnectController").BackgroundWorker;
                while (worker.IsBusy) Application.DoEvents();

                // The close is refused while the search runs: the dialog stays open and an
                // Information box is shown instead.
                Assert.True(wizard.Dlg.Visible);
                Assert.Equal(new[] { "Information" }, wizard.Modals);
                Assert.True(wizard.Find<PageConnectController>("PageConnectController").Visible);
                Assert.True(wizard.Find<Button>("BtnCenter").Visible);
            }
        }

        [Fact]
        public void SearchThatThrowsShowsAnError()
        {
            using (var wizard = new Wizard(Sample))
            {
                // The port fails after the search has found its controllers.
                wizard.Find<PageConnectController>("PageConnectController").BackgroundWorker.DoWork +=
                    (sender, e) => throw new IOException("The port is closed.");
                wizard.Search();

                // The exception thrown in DoWork ends as a single Error box, and OK stays
                // available for another try.
                Assert.Equal(new[] { "Error" }, wizard.Modals);
                Assert.True(wizard.Find<Button>("BtnCenter").Visible);
            }
        }

        [Fact]
        public void NextOnAChosenControllerOpensTheActuatorPageForItsType()
        {
            using (var wizard = new Wizard(Sample))
            {
                wizard.Search();
                // Next stays disabled until an item in the list is selected.
                Assert.False(wizard.Find<Button>("BtnRight").Enabled);
                // Item 1 is COM1 station 3. It is Controllers[1] of port 0, because COM1's blank
                // controllers are stations 1 and 3.
                wizard.Find<ListView>("ListControllers").Items[1].Selected = true;
                wizard.Click("BtnRight");

                Assert.Same(wizard.Dlg.WritableControllers[0].Controllers[1], wizard.Dlg.currentSlave);
                Assert.True(wizard.Find<PageSelectActuator>("PageSelectActuator").Visible);
                Assert.Equal("KT20", wizard.Find<DataGridView>("DataGridControlType").Rows[0].Cells[0].Value);
                // These are the five actuators listed for the KT20 type.
                Assert.Equal(5, Results(wizard).Length);
            }
        }

        [Fact]
        public void PickingAPartNarrowsTheActuators()
        {
            using (var wizard = new Wizard(Sample))
            {
                // Place 0 is COM1 station 1, a KT10, whose type lists seven actuators.
                wizard.ChooseController(0);
                Assert.Equal(7, Results(wizard).Length);
                var grid = wizard.Find<DataGridSelectActuator>("DataGridSelectActuator");
                grid.CurrentCell = grid.Rows[0].Cells["Lead"];
                grid.BeginEdit(true);
                var combo = (ComboBox)grid.EditingControl;
                combo.SelectedItem = "12";
                // Setting SelectedItem alone does not raise SelectionChangeCommitted, so the
                // protected handler is invoked as a user's pick would. Lead 12 leaves three of the
                // seven.
                Wizard.Raise(combo, "OnSelectionChangeCommitted");

                Assert.Equal(new[] { "RAX16-12-100", "RAX25-12-200", "RBX25-12-100" }, Results(wizard));
                Assert.Equal("3 result(s)", wizard.Find<Label>("LabelResult").Text);
                // Narrowing the list does not by itself enable Next.
                Assert.False(wizard.Find<Button>("BtnRight").Enabled);
            }
        }

        [Fact]
        public void ChangingTheControllerTypeRefillsTheCombos()
        {
            using (var wizard = new Wizard(Sample))
            {
                wizard.ChooseController(0);
                var grid = wizard.Find<DataGridSelectActuator>("DataGridSelectActuator");
                // Series is set to RBX first, so the reset to (all) after the type change can be
                // seen.
                grid.Rows[0].Cells["Series"].Value = "RBX";
                var types = wizard.Find<DataGridView>("DataGridControlType");
                types.CurrentCell = types.Rows[0].Cells[0];
                types.BeginEdit(true);
                ((ComboBox)types.EditingControl).SelectedItem = "KS50";
                // EndEdit commits KS50 to the type grid. This refills the results with the KS50
                // actuators, limits the Series combo to (all) and SLX, and clears every pick.
                types.EndEdit();

                Assert.Equal(new[] { "SLX10-4-30", "SLX10-4-50", "SLX16-6-50", "SLX16-8-75" }, Results(wizard));
                Assert.Equal(new[] { "(all)", "SLX" },
                    ((DataGridViewComboBoxCell)grid.Rows[0].Cells["Series"]).Items.Cast<string>());
                Assert.All(Picks(wizard), pick => Assert.Equal("(all)", pick));
            }
        }

        private static void TypeCode(Wizard wizard, string code)
        {
            // Answer runs on each modal the timer finds, before the timer closes it with OK. Only
            // the code dialog gets text; any other box is closed as it is.
            wizard.Answer = form =>
            {
                if (form is DlgInputActCode dialog) dialog.TextInput.Text = code;
            };
            // The control is found as a plain Control, so its protected OnClick is raised through
            // reflection.
            Wizard.Raise(wizard.Find<Control>("BtnInputActCode"), "OnClick");
        }

        [Fact]
        public void TypedCodeSetsItsParts()
        {
            using (var wizard = new Wizard(Sample))
            {
                wizard.ChooseController(0);
                // The code is typed in lower case; the result and the parts come back in upper
                // case.
                TypeCode(wizard, "rax25-12-200");

                Assert.Equal(new[] { "RAX25-12-200" }, Results(wizard));
                Assert.Equal(new[] { "RAX", "25", "12", "200" }, Picks(wizard));
                Assert.Equal(new[] { "Input actuator code" }, wizard.Modals);
            }
        }

        [Fact]
        public void UnknownCodeLeavesEveryActuatorOfTheType()
        {
            using (var wizard = new Wizard(Sample))
            {
                wizard.ChooseController(0);
                // Series RBX is picked first, so the unknown code can be seen clearing every pick
                // back to (all).
                wizard.Find<DataGridSelectActuator>("DataGridSelectActuator").Rows[0].Cells["Series"].Value = "RBX";
                // A code of another controller type is not one of this type's.
                TypeCode(wizard, "SLX10-4-30");

                Assert.Equal(7, Results(wizard).Length);
                Assert.All(Picks(wizard), pick => Assert.Equal("(all)", pick));
                // First the code dialog opens, then an Information box for the code that was not
                // found.
                Assert.Equal(new[] { "Input actuator code", "Information" }, wizard.Modals);
            }
        }

        [Fact]
        public void NextWritesThePickedActuatorOnce()
        {
            using (var wizard = new Wizard(Sample))
            {
                // Place 1 is COM1 station 3, a KT20.
                wizard.ChooseController(1);
                var results = wizard.Find<DataGridActuatorResult>("DataGridActuatorResult");
                // Making row 3 current chooses it; that row holds RCX32-12-200, as the write below
                // shows.
                results.CurrentCell = results.Rows[3].Cells[1];
                wizard.Click("BtnRight");

                var written = File.ReadAllLines(wizard.StandInFile);
                Assert.Contains("COM1 3 KT20 RCX32-12-200", written);
                Assert.True(wizard.Dlg.IsWriteDone);
                // Put back the blank line: a second Next on the same pick must not write again.
                File.WriteAllLines(wizard.StandInFile, Sample);
                wizard.Click("BtnRight");
                Assert.Equal(Sample, File.ReadAllLines(wizard.StandInFile));
                // Each Next shows an Information box, but the second one leaves the restored blank
                // line in place.
                Assert.Equal(new[] { "Information", "Information" }, wizard.Modals);

                // The written file is restored, so station 3 now has a code for the next search.
                File.WriteAllLines(wizard.StandInFile, written);
                // Two Backs go from the actuator page to the controller list, then to the connect
                // page.
                wizard.Click("BtnLeft");
                wizard.Click("BtnLeft");
                wizard.Search();
                // Station 3 now has a code, so only stations 1 and 4 remain blank.
                Assert.Equal(new[] { 1, 4 }, wizard.Dlg.WritableControllers.SelectMany(port => port.Controllers)
                    .Select(controller => controller.Station));
            }
        }
    }
}
