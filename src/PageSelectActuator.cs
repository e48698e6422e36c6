/*
 * Lets the user choose a controller type and an actuator, and hands both names to dlgMain on
 * leaving the page. DataGridControlType holds a single combo-box row of controller names from
 * dlgMain, and its value drives the combo boxes of DataGridSelectActuator. Selection changes there
 * deliver a list of matching actuators, which fills DataGridActuatorResult. Entering a result row
 * shows Next, and OnFollowingPage reads that row together with the chosen controller type. An
 * actuator code typed into DlgInputActCode is another way to set the combo boxes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BlankControllerWriter.Ctrl;
using BlankControllerWriter.Properties;
using JXCController;

namespace BlankControllerWriter.Dlg
{
    public partial class PageSelectActuator : ProcessPageControl
    {
        /// <summary>
        /// True until the first OnLoadPage finishes, which forces the controller-type grid to be
        /// built on first load while its column has no DataSource yet.
        /// </summary>
        private bool needResetGrid = true;

        public PageSelectActuator()
        {
        }

        public PageSelectActuator(CultureInfo culture, DlgMain parent, int index) : base(culture, parent, index)
        {
            InitializeComponent();
            // Selection changes in the actuator combo boxes report their matching actuators here,
            // and these fill the result grid.
            DataGridSelectActuator.OnComboBoxSelectedIndexChanged +=
                OnDataGridSelectActuatorComboBoxSelectedIndexChanged;
            DataGridSelectActuator.InitDataGrid();
            DataGridActuatorResult.InitDataGrid();
        }

        public override void InitToolTip(ToolTip toolTip)
        {
            toolTip.SetToolTip(BtnInputActCode, Resources.ToolTipPageConnectActuatorBtnInputActCode);
            toolTip.SetToolTip(LabelResult, Resources.ToolTipPageConnectActuatorLabelResult);
        }

        /// <summary>
        /// Always allows going back, showing Back and Next along the way.
        /// </summary>
        public override bool OnPreviousPage()
        {
            dlgMain.VisibleButton(HorizontalAlignment.Left, true, Resources.BtnTextBack);
            dlgMain.VisibleButton(HorizontalAlignment.Right, true, Resources.BtnTextNext);
            return true;
        }

        public override void OnLoadPage()
        {
            base.OnLoadPage();
            dlgMain.VisibleButton(HorizontalAlignment.Left, true, Resources.BtnTextBack);
            // Next shows only when an earlier search left results in the grid.
            dlgMain.VisibleButton(HorizontalAlignment.Right, DataGridActuatorResult.Rows.Count > 0,
                Resources.BtnTextNext);
            // On first load the || short-circuits, so the still-unset DataSource is not
            // dereferenced. After that, the grid is rebuilt whenever the stored DataSource is not
            // Equal to what GetSelectableControllerName returns now.
            if (needResetGrid ||
                !((DataGridViewComboBoxColumn)DataGridControlType.Columns[0]).DataSource.Equals(dlgMain
                    .GetSelectableControllerName()))
            {
                var list = dlgMain.GetSelectableControllerName();
                DataGridControlType.Rows.Clear();
                ((DataGridViewComboBoxColumn)DataGridControlType.Columns[0]).DataSource = list;
                // The grid keeps exactly one row; this page reads only Rows[0].Cells[0]. It is added
                // after the DataSource is set, as Mono gives a column's DataSource only to new cells.
                DataGridControlType.Rows.Add();
                // The current slave's blank controller name is preselected if the list holds it,
                // else the first entry. With an empty list the cell stays null, and the ?. calls
                // below pass that on as null.
                var slaveName = ((JxcController)dlgMain.currentSlave).BlankControllerName;
                if (list.Any(item => item.CompareTo(slaveName) == 0))
                    DataGridControlType.Rows[0].Cells[0].Value = slaveName;
                else if (list.Count > 0) DataGridControlType.Rows[0].Cells[0].Value = list[0];
            }

            // The actuator combo boxes are rebuilt on every load for the chosen controller type:
            // first with the default flag, then with false.
            DataGridSelectActuator.ClearAllComboBox();
            DataGridSelectActuator.ResetComboBox(DataGridControlType.Rows[0].Cells[0].Value?.ToString());
            DataGridSelectActuator.ResetComboBox(DataGridControlType.Rows[0].Cells[0].Value?.ToString(), false);
            needResetGrid = false;
        }

        public override bool OnFollowingPage()
        {
            // The page is left only with a selected result row, whose second cell is the actuator
            // name; otherwise false keeps the page.
            if (DataGridActuatorResult.SelectedRows.Count > 0)
            {
                dlgMain.WriteActuatorName = DataGridActuatorResult.SelectedRows[0].Cells[1].Value.ToString() ?? "";
                dlgMain.WriteControllerName = DataGridControlType.Rows[0].Cells[0].Value.ToString() ?? "";
                return true;
            }

            return false;
        }

        public override void Initialize()
        {
            // Puts the unselected text back into the first cell of the actuator grid, which must
            // already have a row.
            DataGridSelectActuator.Rows[0].Cells[0].Value = Resources.DataGridUnselectedText;
        }

        private void OnDataGridSelectActuatorComboBoxSelectedIndexChanged(List<string> results)
        {
            // Next is disabled for each new result set until a result row is entered. For 3
            // results the label reads "3" followed by Resources.SearchResult. It reads "0" when
            // results is null, and the result grid is then left unchanged.
            dlgMain.EnableButton(HorizontalAlignment.Right, false);
            LabelResult.Text = (results?.Count.ToString() ?? "0") + Resources.SearchResult;
            if (results != null) DataGridActuatorResult.AddRows(results);
        }

        private void DataGridControlType_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changing the controller type rebuilds the actuator combo boxes for it; the guard
            // skips this while the grid has no row.
            if (DataGridControlType.Rows.Count > 0)
            {
                DataGridSelectActuator.ClearAllComboBox();
                DataGridSelectActuator.ResetComboBox(DataGridControlType.Rows[0].Cells[0].Value.ToString());
            }
        }

        private void DataGridControlType_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            // Committing while the combo box is still dirty raises CellValueChanged as soon as an
            // item is picked, rather than when the cell loses focus.
            if (DataGridControlType.IsCurrentCellDirty)
                DataGridControlType.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }


        private void BtnInputActCode_Click(object sender, System.EventArgs e)
        {
            // The code is upper-cased before SetActuator sees it. The message appears when
            // SetActuator returns true, and the combo boxes are then reset with false for the
            // current controller type.
            var dlgActCode = new DlgInputActCode();
            if (dlgActCode.ShowDialog(this) == DialogResult.OK)
            {
                DataGridSelectActuator.ClearAllComboBox();
                if (DataGridSelectActuator.SetActuator(dlgActCode.TextInput.Text.ToUpper()))
                    MessageBox.Show(Resources.MsgModelNotExists, Resources.MsgInfoTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                DataGridSelectActuator.ResetComboBox(DataGridControlType.Rows[0].Cells[0].Value?.ToString(), false);
            }

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            dlgActCode.Dispose();
        }

        private void DataGridActuatorResult_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Entering a result row marks the chosen actuator as not yet written and shows Next.
            dlgMain.IsWriteDone = false;
            dlgMain.VisibleButton(HorizontalAlignment.Right, true);
        }
    }
}
