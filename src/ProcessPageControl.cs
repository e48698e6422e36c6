using System.Globalization;
using System.Windows.Forms;
using BlankControllerWriter.Properties;

namespace BlankControllerWriter.Dlg
{
    /// <summary>
    /// Base of every wizard page; DlgMain calls these as its buttons are pressed.
    /// </summary>
    public class ProcessPageControl : UserControl
    {
        protected DlgMain dlgMain;

        public ProcessPageControl()
        {
        }

        public ProcessPageControl(CultureInfo culture, DlgMain parent, int index)
        {
            Resources.Culture = culture;
            dlgMain = parent;
            PageIndex = index;
        }

        /// <summary>The page's place in DlgMain.PanelPage.</summary>
        public int PageIndex { get; }

        /// <summary>Called on Next (or OK); true lets the wizard go on.</summary>
        public virtual bool OnFollowingPage() => true;

        /// <summary>Called on Back; true lets the wizard go back.</summary>
        public virtual bool OnPreviousPage() => true;

        public virtual void OnLoadPage()
        {
        }

        public virtual void InitToolTip(ToolTip toolTip)
        {
        }

        public virtual void Initialize()
        {
        }
    }
}
