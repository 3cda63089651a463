/*
 * Builds the process form with a transaction bound to this launch.
 */
using Ice.Lib.Framework;
using Erp.UI.Proc.PEElecPercCertGenProc;




namespace Ice.Lib.App {
    public class Launch : EpiBaseLaunch
    {
		protected override void InitializeLaunch() {
			lTrans = new Transaction(this);
			lForm = new PEElecPercCertGenProcForm(lTrans);
		}

    }
}
