using System.Globalization;
using System.Windows.Forms;
using BlankControllerWriter.Properties;

namespace BlankControllerWriter.Dlg
{
    public partial class PageSelectControllers : ProcessPageControl
    {
        public PageSelectControllers()
        {
        }

        public PageSelectControllers(CultureInfo culture, DlgMain parent, int index) : base(culture, parent, index)
        {
            InitializeComponent();
        }

        public override void OnLoadPage()
        {
            base.OnLoadPage();
            dlgMain.VisibleButton(HorizontalAlignment.Left, true, Resources.BtnTextBack);
            dlgMain.VisibleButton(HorizontalAlignment.Center, false);
            dlgMain.VisibleButton(HorizontalAlignment.Right, true, Resources.BtnTextNext);
            dlgMain.EnableButton(HorizontalAlignment.Right, false);

            ListControllers.Items.Clear();
            foreach (var writable in dlgMain.WritableControllers)
            foreach (var controller in writable.Controllers)
                ListControllers.Items.Add(new ListViewItem(new[]
                    { controller.PortName, controller.Station.ToString(), controller.BlankControllerName })
                {
                    Tag = controller
                });
        }

        public override bool OnFollowingPage()
        {
            if (ListControllers.SelectedItems.Count == 0) return false;
            dlgMain.currentSlave = ListControllers.SelectedItems[0].Tag;
            return true;
        }

        private void ListControllers_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            dlgMain.EnableButton(HorizontalAlignment.Right, ListControllers.SelectedItems.Count > 0);
        }
    }
}
