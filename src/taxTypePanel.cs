/*
 * Panel with a sales tax grid and a tax type button, both created and laid out by
 * InitializeComponent.
 */
namespace Erp.UI.Proc.PEElecPercCertGenProc
{
    public partial class taxTypePanel : Ice.Lib.Framework.EpiBasePanel
    {
        public taxTypePanel()
        {
            InitializeComponent();
        }
    }
}
