 /*
  * Wraps a server-side process object for a client form, and keeps one shared parameter dataset,
  * procData. BOConnect must succeed first, because it creates procBO from the sender's session and
  * every later call uses it. GetNewParameters and GetParamsFromAgent refill procData from the
  * server. The run, submit, save and task methods send procData back to it. Each bool method
  * rethrows any failure, so a value it returns is always true.
  */
 using System;
 using Erp.Proc;
 using Erp.Proxy.Proc;
 using Ice.Lib.Framework;
 using System.Windows.Forms;
 using System.Data;
 using Epicor.ServiceModel.Channels;


namespace Erp.Adapters
{	
	public class PEElecPercCertGenAdapter
	{
		PEElecPercCertGenImpl procBO;
		PEElecPercCertGenDataSet procData;
		private object sender;
		/// <summary>
		/// Set only after procBO has been created, so a failed connect leaves it false and a later
		/// BOConnect tries again.
		/// </summary>
		private bool isConnected;
		public object Sender {get{return sender;}}
		
		public PEElecPercCertGenAdapter (object Sender)
		{
			procData = new PEElecPercCertGenDataSet();
			sender=Sender;
			isConnected=false;
		}
		
		public PEElecPercCertGenDataSet ProcData
		{
            get { return procData; }
		}
		
		public void clearData ()
		{
			procData.Clear();
		}
		
		public bool BOConnect()
        {
            // Repeated calls reuse the existing procBO instead of creating another one.
            if (isConnected)
                return true;

			bool opResult = true;
								
			try
            {
                // The sender must implement ILaunch and carry a non-null Session; otherwise an
                // ApplicationException is thrown, which the catch below rethrows.
                if (sender != null && sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)sender).Session != null)
                {
                    var session = (Ice.Core.Session)((ILaunch)sender).Session;
                    procBO = WCFServiceSupport.CreateImpl<PEElecPercCertGenImpl>(session, ImplBase<Erp.Contracts.PEElecPercCertGenSvcContract>.UriPath);

                }
				else
					throw new System.ApplicationException(EpiString.GetString("invalidSender"));
					
				isConnected=true;
			}
			catch 
			{
				opResult= false;
				throw;
			}
			
			return opResult;
		}
		
		public bool GetNewParameters()
		{
			PEElecPercCertGenDataSet tmpDataSet;
			bool opResult = true;
			
			try
			{
				// Clearing first means rows from an earlier load do not survive;
				// MissingSchemaAction.Ignore drops incoming columns that the local schema lacks.
				procData.Clear();
				tmpDataSet = procBO.GetNewParameters();
				procData.Merge(tmpDataSet,false,System.Data.MissingSchemaAction.Ignore);
			}
			catch 
			{
				opResult= false;
				throw;
			}
			return opResult;
		}
		
		public bool GetParamsFromAgent (string agentID, long angetSchedNum, int agentTaskNum)
		{
			PEElecPercCertGenDataSet tmpDataSet;
			bool opResult = true;
			
			try
			{
				tmpDataSet = procBO.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);                     
				
				// An agent result with no parameter rows leaves the current procData untouched
				// instead of wiping it.
				if (tmpDataSet.PEElecPercCertGenParam.Count > 0)
				{
					procData.Clear();
					procData.Merge(tmpDataSet,false,System.Data.MissingSchemaAction.Ignore);
				}
			}
			catch 
			{
				opResult= false;
				throw;
			}
			return opResult;
		}		
		
		public string GetTokenList(string tokenDataType)
		{
			string outMsg = "";

			try
			{
				outMsg = procBO.GetTokenList(tokenDataType);
			}
			catch
			{
				throw;
			}

			return outMsg;
		}
		
		public bool RunDirect()
		{
			bool opResult = true;
			
			try
			{
				procBO.RunDirect(procData);
			}
			catch 
			{
				opResult= false;
				throw;
			}
			return opResult;
		}
		
		public bool SubmitToAgent (string agentID, long angetSchedNum, int agentTaskNum)
		{
			bool opResult = true;
			
			try
			{
				// The same process name string is passed to SaveProcessTask, so both calls refer
				// to the same process.
				procBO.SubmitToAgent(procData, agentID, angetSchedNum, agentTaskNum, "Erp.UIProc.PEElecPercCertGenProc");  
			}
			catch 
			{
				opResult= false;
				throw;
			}
			return opResult;
		}
		
		public bool SaveDefaults ()
		{
			bool opResult = true;
			
			try
			{
				procBO.SaveDefaults(procData);
			}
			catch 
			{
				opResult= false;
				throw;
			}
			return opResult;
		}
		
		public bool GetDefaults ()
		{
			bool opResult = true;
			
			try
			{
				procBO.GetDefaults(procData);
			}
			catch 
			{
				opResult= false;
				throw;
			}
			return opResult;
		}
		
		public bool RemoveDefaults (string paramSetID)
		{
			bool opResult = true;
			
			try
			{
                
				procBO.RemoveDefaults(paramSetID);        
			}
			catch 
			{
				opResult= false;
				throw;
			}
			return opResult;
		}
		
        public bool SaveProcessTask()
		{
			bool opResult = true;

			try
			{
				procBO.SaveProcessTask("Erp.UIProc.PEElecPercCertGenProc", procData);    
			}
			catch 
			{
				opResult= false;
				throw;
			}
			return opResult;
		}
		
		public bool GetParamTaskDef ()
		{
			bool opResult = true;
			
			try
			{                
				procBO.GetParamTaskDef(procData); 
			}
			catch 
			{
				opResult= false;
				throw;
			}
			return opResult;
		}	
		
		/// <summary>
		/// Returns an empty string without calling the server.
		/// </summary>
		public string GetSortByOptionList ()
		{
            string outMsg = "";

			return outMsg;
		}
	}
	
	
}
