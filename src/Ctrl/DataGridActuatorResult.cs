using System.Collections.Generic;
using System.Windows.Forms;

namespace BlankControllerWriter.Ctrl
{
    /// <summary>The actuators that match the picked parts, numbered.</summary>
    public class DataGridActuatorResult : DataGridView
    {
        private bool isAdding;

        public void InitDataGrid()
        {
            Columns.Clear();
            Columns.Add("No", "No.");
            Columns.Add("Actuator", "Actuator");
            Columns[0].Width = 60;
            Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ReadOnly = true;
        }

        /// <summary>Replaces the rows; none is entered until the user picks one.</summary>
        public void AddRows(List<string> actuators)
        {
            isAdding = true;
            Rows.Clear();
            for (var i = 0; i < actuators.Count; i++) Rows.Add(i + 1, actuators[i]);
            CurrentCell = null;
            ClearSelection();
            isAdding = false;
        }

        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            if (!isAdding) base.OnRowEnter(e);
        }
    }
}
