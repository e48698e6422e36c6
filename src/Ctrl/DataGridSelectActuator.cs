using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BlankControllerWriter.Properties;

namespace BlankControllerWriter.Ctrl
{
    /// <summary>
    /// One row of combos, each a part of the actuator code, that narrows the actuators of a
    /// controller type.
    /// </summary>
    public class DataGridSelectActuator : DataGridView
    {
        /// <summary>Actuators.csv: a header, then controller type, actuator and its parts a line.</summary>
        private static readonly string[][] Table = File
            .ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Actuators.csv"))
            .Where(line => line.Length > 0)
            .Select(line => line.Split(','))
            .ToArray();

        public static IEnumerable<string[]> ActuatorTable => Table.Skip(1);

        public string ControllerTypeText { get; set; }

        public Action<List<string>> OnComboBoxSelectedIndexChanged { get; set; }

        public DataGridSelectActuator()
        {
            // A pick is committed at once so that the matches follow it without leaving the cell.
            EditingControlShowing += (sender, e) =>
            {
                var combo = (ComboBox)e.Control;
                combo.SelectionChangeCommitted -= ComboSelectionChangeCommitted;
                combo.SelectionChangeCommitted += ComboSelectionChangeCommitted;
            };
            CellValueChanged += (sender, e) => RaiseMatches();
        }

        private void ComboSelectionChangeCommitted(object sender, EventArgs e) =>
            CommitEdit(DataGridViewDataErrorContexts.Commit);

        public void InitDataGrid()
        {
            Columns.Clear();
            foreach (var part in Table[0].Skip(2))
            {
                var column = new DataGridViewComboBoxColumn { Name = part, HeaderText = part };
                column.Items.Add(Resources.DataGridUnselectedText);
                Columns.Add(column);
            }

            Rows.Add();
            ClearAllComboBox();
        }

        public void ClearAllComboBox()
        {
            foreach (DataGridViewCell cell in Rows[0].Cells) cell.Value = Resources.DataGridUnselectedText;
        }

        public void ResetComboBox(string controllerType, bool resetItems = true)
        {
            ControllerTypeText = controllerType;
            if (resetItems)
                foreach (DataGridViewComboBoxCell cell in Rows[0].Cells)
                {
                    cell.Items.Clear();
                    cell.Items.Add(Resources.DataGridUnselectedText);
                    foreach (var part in ActuatorsOfType().Select(row => row[cell.ColumnIndex + 2]).Distinct())
                        cell.Items.Add(part);
                }

            RaiseMatches();
        }

        /// <summary>Sets every combo to the parts of the actuator whose code this is; true when there is none.</summary>
        public bool SetActuator(string code)
        {
            var actuator = ActuatorsOfType().FirstOrDefault(row => row[1] == code);
            if (actuator == null) return true;
            foreach (DataGridViewCell cell in Rows[0].Cells) cell.Value = actuator[cell.ColumnIndex + 2];
            return false;
        }

        private IEnumerable<string[]> ActuatorsOfType() => ActuatorTable.Where(row => row[0] == ControllerTypeText);

        private void RaiseMatches()
        {
            if (Rows.Count == 0) return;
            var picks = Rows[0].Cells.Cast<DataGridViewCell>().Select(cell => cell.Value as string).ToList();
            OnComboBoxSelectedIndexChanged?.Invoke(ActuatorsOfType()
                .Where(row => picks.Select((pick, i) => pick == null || pick == Resources.DataGridUnselectedText
                                                        || pick == row[i + 2]).All(match => match))
                .Select(row => row[1])
                .ToList());
        }
    }
}
