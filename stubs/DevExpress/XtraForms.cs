/*
 * Stand-in for the DevExpress WinForms suite, which no package registry serves. It holds only the
 * types and members that the program's files name: XtraForm, the image options, the tabbed MDI
 * manager and SvgImage, all on plain WinForms.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils
{
    public class ImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public Svg.SvgImage SvgImage { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode
    {
        Default,
        InAllTabPagesAndTabControlHeader
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Keeps its two properties; the MDI children show as ordinary MDI windows.
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager(IContainer container)
        {
            container.Add(this);
        }

        public Form MdiParent { get; set; }
        public XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
