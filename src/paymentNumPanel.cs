/*
 * Panel with a button bound to ReportParam.PaymentNumList above a grid of CashHeadList rows.
 */
namespace Erp.UI.Proc.PEElecPercCertGenProc
{
    public partial class paymentNumPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public paymentNumPanel()
        {
            // Creates the button, grid and dataset; these fields stay null until this runs.
            InitializeComponent();
        }
    }
}
