using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TORRIZO.BrueBox
{
	/// <summary>
	/// Client SOAP 1.1 (document/literal) du service web du monnayeur : une méthode par opération
	/// appelée par TGlory, et XAsync / XCompleted pour celles que TGlory lance en asynchrone.
	/// </summary>
	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[WebServiceBinding(Name = "BrueBoxServiceSoapBinding", Namespace = "http://www.glory.co.jp/bruebox.wsdl")]
	public class BrueBoxService : SoapHttpClientProtocol
	{
		private SendOrPostCallback GetStatusOperationCompleted;

		private SendOrPostCallback InventoryOperationOperationCompleted;

		private SendOrPostCallback ChangeOperationOperationCompleted;

		private SendOrPostCallback StartCashinOperationOperationCompleted;

		private SendOrPostCallback EndCashinOperationOperationCompleted;

		private SendOrPostCallback CashinCancelOperationOperationCompleted;

		private SendOrPostCallback CashoutOperationOperationCompleted;

		private SendOrPostCallback CollectOperationOperationCompleted;

		public event GetStatusCompletedEventHandler GetStatusCompleted;

		public event InventoryOperationCompletedEventHandler InventoryOperationCompleted;

		public event ChangeOperationCompletedEventHandler ChangeOperationCompleted;

		public event StartCashinOperationCompletedEventHandler StartCashinOperationCompleted;

		public event EndCashinOperationCompletedEventHandler EndCashinOperationCompleted;

		public event CashinCancelOperationCompletedEventHandler CashinCancelOperationCompleted;

		public event CashoutOperationCompletedEventHandler CashoutOperationCompleted;

		public event CollectOperationCompletedEventHandler CollectOperationCompleted;

		public BrueBoxService()
		{
			Url = Properties.Settings.Default.TORRIZO_BrueBox_BrueBoxService;
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/RegisterEventOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("RegisterEventResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public RegisterEventResponseType RegisterEventOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] RegisterEventRequestType RegisterEventRequest)
		{
			object[] results = Invoke("RegisterEventOperation", new object[] { RegisterEventRequest });
			return (RegisterEventResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/UnRegisterEventOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("UnRegisterEventResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public UnRegisterEventResponseType UnRegisterEventOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] UnRegisterEventRequestType UnRegisterEventRequest)
		{
			object[] results = Invoke("UnRegisterEventOperation", new object[] { UnRegisterEventRequest });
			return (UnRegisterEventResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/GetStatus", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("StatusResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public StatusResponseType GetStatus([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] StatusRequestType StatusRequest)
		{
			object[] results = Invoke("GetStatus", new object[] { StatusRequest });
			return (StatusResponseType)results[0];
		}

		public void GetStatusAsync(StatusRequestType StatusRequest)
		{
			if (GetStatusOperationCompleted == null)
			{
				GetStatusOperationCompleted = new SendOrPostCallback(OnGetStatusOperationCompleted);
			}
			InvokeAsync("GetStatus", new object[] { StatusRequest }, GetStatusOperationCompleted, null);
		}

		private void OnGetStatusOperationCompleted(object arg)
		{
			if (GetStatusCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				GetStatusCompleted(this, new GetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/InventoryOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("InventoryResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public InventoryResponseType InventoryOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] InventoryRequestType InventoryRequest)
		{
			object[] results = Invoke("InventoryOperation", new object[] { InventoryRequest });
			return (InventoryResponseType)results[0];
		}

		public void InventoryOperationAsync(InventoryRequestType InventoryRequest)
		{
			if (InventoryOperationOperationCompleted == null)
			{
				InventoryOperationOperationCompleted = new SendOrPostCallback(OnInventoryOperationOperationCompleted);
			}
			InvokeAsync("InventoryOperation", new object[] { InventoryRequest }, InventoryOperationOperationCompleted, null);
		}

		private void OnInventoryOperationOperationCompleted(object arg)
		{
			if (InventoryOperationCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				InventoryOperationCompleted(this, new InventoryOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/LockUnitOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("LockUnitResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public LockUnitResponseType LockUnitOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] LockUnitRequestType LockUnitRequest)
		{
			object[] results = Invoke("LockUnitOperation", new object[] { LockUnitRequest });
			return (LockUnitResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/UnLockUnitOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("UnLockUnitResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public UnLockUnitResponseType UnLockUnitOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] UnLockUnitRequestType UnLockUnitRequest)
		{
			object[] results = Invoke("UnLockUnitOperation", new object[] { UnLockUnitRequest });
			return (UnLockUnitResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/CounterClearOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("CounterClearResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public CounterClearResponseType CounterClearOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] CounterClearRequestType CounterClearRequest)
		{
			object[] results = Invoke("CounterClearOperation", new object[] { CounterClearRequest });
			return (CounterClearResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/OpenExitCoverOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("OpenExitCoverResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public OpenExitCoverResponseType OpenExitCoverOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] OpenExitCoverRequestType OpenExitCoverRequest)
		{
			object[] results = Invoke("OpenExitCoverOperation", new object[] { OpenExitCoverRequest });
			return (OpenExitCoverResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/CloseExitCoverOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("CloseExitCoverResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public CloseExitCoverResponseType CloseExitCoverOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] CloseExitCoverRequestType CloseExitCoverRequest)
		{
			object[] results = Invoke("CloseExitCoverOperation", new object[] { CloseExitCoverRequest });
			return (CloseExitCoverResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/ChangeOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("ChangeResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public ChangeResponseType ChangeOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] ChangeRequestType ChangeRequest)
		{
			object[] results = Invoke("ChangeOperation", new object[] { ChangeRequest });
			return (ChangeResponseType)results[0];
		}

		public void ChangeOperationAsync(ChangeRequestType ChangeRequest)
		{
			if (ChangeOperationOperationCompleted == null)
			{
				ChangeOperationOperationCompleted = new SendOrPostCallback(OnChangeOperationOperationCompleted);
			}
			InvokeAsync("ChangeOperation", new object[] { ChangeRequest }, ChangeOperationOperationCompleted, null);
		}

		private void OnChangeOperationOperationCompleted(object arg)
		{
			if (ChangeOperationCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				ChangeOperationCompleted(this, new ChangeOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/ChangeCancelOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("ChangeCancelResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public ChangeCancelResponseType ChangeCancelOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] ChangeCancelRequestType ChangeCancelRequest)
		{
			object[] results = Invoke("ChangeCancelOperation", new object[] { ChangeCancelRequest });
			return (ChangeCancelResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/PowerControlOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("PowerControlResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public PowerControlResponseType PowerControlOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] PowerControlRequestType PowerControlRequest)
		{
			object[] results = Invoke("PowerControlOperation", new object[] { PowerControlRequest });
			return (PowerControlResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/ReturnCashOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("ReturnCashResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public ReturnCashResponseType ReturnCashOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] ReturnCashRequestType ReturnCashRequest)
		{
			object[] results = Invoke("ReturnCashOperation", new object[] { ReturnCashRequest });
			return (ReturnCashResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/ResetOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("ResetResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public ResetResponseType ResetOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] ResetRequestType ResetRequest)
		{
			object[] results = Invoke("ResetOperation", new object[] { ResetRequest });
			return (ResetResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/StartCashinOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("StartCashinResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public StartCashinResponseType StartCashinOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] StartCashinRequestType StartCashinRequest)
		{
			object[] results = Invoke("StartCashinOperation", new object[] { StartCashinRequest });
			return (StartCashinResponseType)results[0];
		}

		public void StartCashinOperationAsync(StartCashinRequestType StartCashinRequest)
		{
			if (StartCashinOperationOperationCompleted == null)
			{
				StartCashinOperationOperationCompleted = new SendOrPostCallback(OnStartCashinOperationOperationCompleted);
			}
			InvokeAsync("StartCashinOperation", new object[] { StartCashinRequest }, StartCashinOperationOperationCompleted, null);
		}

		private void OnStartCashinOperationOperationCompleted(object arg)
		{
			if (StartCashinOperationCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				StartCashinOperationCompleted(this, new StartCashinOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/EndCashinOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("EndCashinResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public EndCashinResponseType EndCashinOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] EndCashinRequestType EndCashinRequest)
		{
			object[] results = Invoke("EndCashinOperation", new object[] { EndCashinRequest });
			return (EndCashinResponseType)results[0];
		}

		public void EndCashinOperationAsync(EndCashinRequestType EndCashinRequest)
		{
			if (EndCashinOperationOperationCompleted == null)
			{
				EndCashinOperationOperationCompleted = new SendOrPostCallback(OnEndCashinOperationOperationCompleted);
			}
			InvokeAsync("EndCashinOperation", new object[] { EndCashinRequest }, EndCashinOperationOperationCompleted, null);
		}

		private void OnEndCashinOperationOperationCompleted(object arg)
		{
			if (EndCashinOperationCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				EndCashinOperationCompleted(this, new EndCashinOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/CashinCancelOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("CashinCancelResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public CashinCancelResponseType CashinCancelOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] CashinCancelRequestType CashinCancelRequest)
		{
			object[] results = Invoke("CashinCancelOperation", new object[] { CashinCancelRequest });
			return (CashinCancelResponseType)results[0];
		}

		public void CashinCancelOperationAsync(CashinCancelRequestType CashinCancelRequest)
		{
			if (CashinCancelOperationOperationCompleted == null)
			{
				CashinCancelOperationOperationCompleted = new SendOrPostCallback(OnCashinCancelOperationOperationCompleted);
			}
			InvokeAsync("CashinCancelOperation", new object[] { CashinCancelRequest }, CashinCancelOperationOperationCompleted, null);
		}

		private void OnCashinCancelOperationOperationCompleted(object arg)
		{
			if (CashinCancelOperationCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				CashinCancelOperationCompleted(this, new CashinCancelOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/CashoutOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("CashoutResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public CashoutResponseType CashoutOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] CashoutRequestType CashoutRequest)
		{
			object[] results = Invoke("CashoutOperation", new object[] { CashoutRequest });
			return (CashoutResponseType)results[0];
		}

		public void CashoutOperationAsync(CashoutRequestType CashoutRequest)
		{
			if (CashoutOperationOperationCompleted == null)
			{
				CashoutOperationOperationCompleted = new SendOrPostCallback(OnCashoutOperationOperationCompleted);
			}
			InvokeAsync("CashoutOperation", new object[] { CashoutRequest }, CashoutOperationOperationCompleted, null);
		}

		private void OnCashoutOperationOperationCompleted(object arg)
		{
			if (CashoutOperationCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				CashoutOperationCompleted(this, new CashoutOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/CollectOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("CollectResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public CollectResponseType CollectOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] CollectRequestType CollectRequest)
		{
			object[] results = Invoke("CollectOperation", new object[] { CollectRequest });
			return (CollectResponseType)results[0];
		}

		public void CollectOperationAsync(CollectRequestType CollectRequest)
		{
			if (CollectOperationOperationCompleted == null)
			{
				CollectOperationOperationCompleted = new SendOrPostCallback(OnCollectOperationOperationCompleted);
			}
			InvokeAsync("CollectOperation", new object[] { CollectRequest }, CollectOperationOperationCompleted, null);
		}

		private void OnCollectOperationOperationCompleted(object arg)
		{
			if (CollectOperationCompleted != null)
			{
				InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
				CollectOperationCompleted(this, new CollectOperationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/StartReplenishmentFromEntranceOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("StartReplenishmentFromEntranceResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public StartReplenishmentFromEntranceResponseType StartReplenishmentFromEntranceOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] StartReplenishmentFromEntranceRequestType StartReplenishmentFromEntranceRequest)
		{
			object[] results = Invoke("StartReplenishmentFromEntranceOperation", new object[] { StartReplenishmentFromEntranceRequest });
			return (StartReplenishmentFromEntranceResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/EndReplenishmentFromEntranceOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("EndReplenishmentFromEntranceResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public EndReplenishmentFromEntranceResponseType EndReplenishmentFromEntranceOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] EndReplenishmentFromEntranceRequestType EndReplenishmentFromEntranceRequest)
		{
			object[] results = Invoke("EndReplenishmentFromEntranceOperation", new object[] { EndReplenishmentFromEntranceRequest });
			return (EndReplenishmentFromEntranceResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/ReplenishmentFromEntranceCancelOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("ReplenishmentFromEntranceCancelResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public ReplenishmentFromEntranceCancelResponseType ReplenishmentFromEntranceCancelOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] ReplenishmentFromEntranceCancelRequestType ReplenishmentFromEntranceCancelRequest)
		{
			object[] results = Invoke("ReplenishmentFromEntranceCancelOperation", new object[] { ReplenishmentFromEntranceCancelRequest });
			return (ReplenishmentFromEntranceCancelResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/StartReplenishmentFromCassetteOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("StartReplenishmentFromCassetteResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public StartReplenishmentFromCassetteResponseType StartReplenishmentFromCassetteOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] StartReplenishmentFromCassetteRequestType StartReplenishmentFromCassetteRequest)
		{
			object[] results = Invoke("StartReplenishmentFromCassetteOperation", new object[] { StartReplenishmentFromCassetteRequest });
			return (StartReplenishmentFromCassetteResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/EndReplenishmentFromCassetteOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("EndReplenishmentFromCassetteResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public EndReplenishmentFromCassetteResponseType EndReplenishmentFromCassetteOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] EndReplenishmentFromCassetteRequestType EndReplenishmentFromCassetteRequest)
		{
			object[] results = Invoke("EndReplenishmentFromCassetteOperation", new object[] { EndReplenishmentFromCassetteRequest });
			return (EndReplenishmentFromCassetteResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/EnableDenomOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("EnableDenomResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public EnableDenomResponseType EnableDenomOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] EnableDenomRequestType EnableDenomRequest)
		{
			object[] results = Invoke("EnableDenomOperation", new object[] { EnableDenomRequest });
			return (EnableDenomResponseType)results[0];
		}

		[SoapDocumentMethod("http://www.glory.co.jp/bruebox/DisableDenomOperation", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Bare)]
		[return: XmlElement("DisableDenomResponse", Namespace = "http://www.glory.co.jp/bruebox.xsd")]
		public DisableDenomResponseType DisableDenomOperation([XmlElement(Namespace = "http://www.glory.co.jp/bruebox.xsd")] DisableDenomRequestType DisableDenomRequest)
		{
			object[] results = Invoke("DisableDenomOperation", new object[] { DisableDenomRequest });
			return (DisableDenomResponseType)results[0];
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	public delegate void GetStatusCompletedEventHandler(object sender, GetStatusCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class GetStatusCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public StatusResponseType Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (StatusResponseType)results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	public delegate void InventoryOperationCompletedEventHandler(object sender, InventoryOperationCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class InventoryOperationCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal InventoryOperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public InventoryResponseType Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (InventoryResponseType)results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	public delegate void ChangeOperationCompletedEventHandler(object sender, ChangeOperationCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ChangeOperationCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal ChangeOperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ChangeResponseType Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (ChangeResponseType)results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	public delegate void StartCashinOperationCompletedEventHandler(object sender, StartCashinOperationCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class StartCashinOperationCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal StartCashinOperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public StartCashinResponseType Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (StartCashinResponseType)results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	public delegate void EndCashinOperationCompletedEventHandler(object sender, EndCashinOperationCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class EndCashinOperationCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal EndCashinOperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public EndCashinResponseType Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (EndCashinResponseType)results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	public delegate void CashinCancelOperationCompletedEventHandler(object sender, CashinCancelOperationCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class CashinCancelOperationCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal CashinCancelOperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CashinCancelResponseType Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CashinCancelResponseType)results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	public delegate void CashoutOperationCompletedEventHandler(object sender, CashoutOperationCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class CashoutOperationCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal CashoutOperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CashoutResponseType Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CashoutResponseType)results[0];
			}
		}
	}

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	public delegate void CollectOperationCompletedEventHandler(object sender, CollectOperationCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.8.9037.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class CollectOperationCompletedEventArgs : AsyncCompletedEventArgs
	{
		private object[] results;

		internal CollectOperationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
			: base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public CollectResponseType Result
		{
			get
			{
				RaiseExceptionIfNecessary();
				return (CollectResponseType)results[0];
			}
		}
	}
}
