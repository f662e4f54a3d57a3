using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace TORRIZO.BrueBox
{
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RegisterEventRequestType
	{
		private string idField;

		private string seqNoField;

		private string urlField;

		private string portField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public string Url
		{
			get
			{
				return urlField;
			}
			set
			{
				urlField = value;
			}
		}

		public string Port
		{
			get
			{
				return portField;
			}
			set
			{
				portField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RegisterEventResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class UnRegisterEventRequestType
	{
		private string idField;

		private string seqNoField;

		private string urlField;

		private string portField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public string Url
		{
			get
			{
				return urlField;
			}
			set
			{
				urlField = value;
			}
		}

		public string Port
		{
			get
			{
				return portField;
			}
			set
			{
				portField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class UnRegisterEventResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StatusRequestType
	{
		private string idField;

		private string seqNoField;

		private StatusOptionType optionField;

		private RequireVerificationType requireVerificationField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public StatusOptionType Option
		{
			get
			{
				return optionField;
			}
			set
			{
				optionField = value;
			}
		}

		public RequireVerificationType RequireVerification
		{
			get
			{
				return requireVerificationField;
			}
			set
			{
				requireVerificationField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StatusResponseType
	{
		private string resultField;

		private StatusType statusField;

		private RequireVerifyInfosType requireVerifyInfosField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		public StatusType Status
		{
			get
			{
				return statusField;
			}
			set
			{
				statusField = value;
			}
		}

		public RequireVerifyInfosType RequireVerifyInfos
		{
			get
			{
				return requireVerifyInfosField;
			}
			set
			{
				requireVerifyInfosField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class InventoryRequestType
	{
		private string idField;

		private string seqNoField;

		private InventoryOptionType optionField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public InventoryOptionType Option
		{
			get
			{
				return optionField;
			}
			set
			{
				optionField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class InventoryResponseType
	{
		private string idField;

		private string seqNoField;

		private string userField;

		private string resultField;

		private CashType[] cashField;

		private CashUnitsType[] cashUnitsField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public string User
		{
			get
			{
				return userField;
			}
			set
			{
				userField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		[XmlElement("Cash")]
		public CashType[] Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}

		[XmlElement("CashUnits")]
		public CashUnitsType[] CashUnits
		{
			get
			{
				return cashUnitsField;
			}
			set
			{
				cashUnitsField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class LockUnitRequestType
	{
		private string idField;

		private string seqNoField;

		private LockUnitOptionType optionField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public LockUnitOptionType Option
		{
			get
			{
				return optionField;
			}
			set
			{
				optionField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class LockUnitResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class UnLockUnitRequestType
	{
		private string idField;

		private string seqNoField;

		private UnLockUnitOptionType optionField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public UnLockUnitOptionType Option
		{
			get
			{
				return optionField;
			}
			set
			{
				optionField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class UnLockUnitResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CounterClearRequestType
	{
		private string idField;

		private string seqNoField;

		private CounterClearOptionType optionField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public CounterClearOptionType Option
		{
			get
			{
				return optionField;
			}
			set
			{
				optionField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CounterClearResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class OpenExitCoverRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class OpenExitCoverResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CloseExitCoverRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CloseExitCoverResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ChangeRequestType
	{
		private string idField;

		private string seqNoField;

		private string amountField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public string Amount
		{
			get
			{
				return amountField;
			}
			set
			{
				amountField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ChangeResponseType
	{
		private string resultField;

		private StatusType statusField;

		private string amountField;

		private string manualDepositField;

		private CashType[] cashField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		public StatusType Status
		{
			get
			{
				return statusField;
			}
			set
			{
				statusField = value;
			}
		}

		public string Amount
		{
			get
			{
				return amountField;
			}
			set
			{
				amountField = value;
			}
		}

		public string ManualDeposit
		{
			get
			{
				return manualDepositField;
			}
			set
			{
				manualDepositField = value;
			}
		}

		[XmlElement("Cash")]
		public CashType[] Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ChangeCancelRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ChangeCancelResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class PowerControlRequestType
	{
		private string idField;

		private string seqNoField;

		private PowerControlOptionType optionField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public PowerControlOptionType Option
		{
			get
			{
				return optionField;
			}
			set
			{
				optionField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class PowerControlResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ReturnCashRequestType
	{
		private string idField;

		private string seqNoField;

		private ReturnCashOptionType optionField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public ReturnCashOptionType Option
		{
			get
			{
				return optionField;
			}
			set
			{
				optionField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ReturnCashResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ResetRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ResetResponseType
	{
		private string resultField;

		private StatusType statusField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		public StatusType Status
		{
			get
			{
				return statusField;
			}
			set
			{
				statusField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StartCashinRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StartCashinResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class EndCashinRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class EndCashinResponseType
	{
		private string resultField;

		private string manualDepositField;

		private CashType cashField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		public string ManualDeposit
		{
			get
			{
				return manualDepositField;
			}
			set
			{
				manualDepositField = value;
			}
		}

		public CashType Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CashinCancelRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CashinCancelResponseType
	{
		private string resultField;

		private string manualDepositField;

		private CashType[] cashField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		public string ManualDeposit
		{
			get
			{
				return manualDepositField;
			}
			set
			{
				manualDepositField = value;
			}
		}

		[XmlElement("Cash")]
		public CashType[] Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CashoutRequestType
	{
		private string idField;

		private string seqNoField;

		private CashType cashField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public CashType Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CashoutResponseType
	{
		private string resultField;

		private CashType cashField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		public CashType Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CollectRequestType
	{
		private string idField;

		private string seqNoField;

		private CollectOptionType optionField;

		private RequireVerificationType requireVerificationField;

		private CollectPartialType partialField;

		private CashType cashField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public CollectOptionType Option
		{
			get
			{
				return optionField;
			}
			set
			{
				optionField = value;
			}
		}

		public RequireVerificationType RequireVerification
		{
			get
			{
				return requireVerificationField;
			}
			set
			{
				requireVerificationField = value;
			}
		}

		public CollectPartialType Partial
		{
			get
			{
				return partialField;
			}
			set
			{
				partialField = value;
			}
		}

		public CashType Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CollectResponseType
	{
		private string resultField;

		private CashType[] cashField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		[XmlElement("Cash")]
		public CashType[] Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StartReplenishmentFromEntranceRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StartReplenishmentFromEntranceResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class EndReplenishmentFromEntranceRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class EndReplenishmentFromEntranceResponseType
	{
		private string resultField;

		private string manualDepositField;

		private CashType cashField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		public string ManualDeposit
		{
			get
			{
				return manualDepositField;
			}
			set
			{
				manualDepositField = value;
			}
		}

		public CashType Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ReplenishmentFromEntranceCancelRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ReplenishmentFromEntranceCancelResponseType
	{
		private string resultField;

		private string manualDepositField;

		private CashType[] cashField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		public string ManualDeposit
		{
			get
			{
				return manualDepositField;
			}
			set
			{
				manualDepositField = value;
			}
		}

		[XmlElement("Cash")]
		public CashType[] Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StartReplenishmentFromCassetteRequestType
	{
		private string idField;

		private string seqNoField;

		private RefillOptionType optionField;

		private RefillPartialType partialField;

		private CashType[] cashField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public RefillOptionType Option
		{
			get
			{
				return optionField;
			}
			set
			{
				optionField = value;
			}
		}

		public RefillPartialType Partial
		{
			get
			{
				return partialField;
			}
			set
			{
				partialField = value;
			}
		}

		[XmlElement("Cash")]
		public CashType[] Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StartReplenishmentFromCassetteResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class EndReplenishmentFromCassetteRequestType
	{
		private string idField;

		private string seqNoField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class EndReplenishmentFromCassetteResponseType
	{
		private string resultField;

		private CashType cashField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}

		public CashType Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class EnableDenomRequestType
	{
		private string idField;

		private string seqNoField;

		private CashType cashField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public CashType Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class EnableDenomResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class DisableDenomRequestType
	{
		private string idField;

		private string seqNoField;

		private CashType cashField;

		public string Id
		{
			get
			{
				return idField;
			}
			set
			{
				idField = value;
			}
		}

		public string SeqNo
		{
			get
			{
				return seqNoField;
			}
			set
			{
				seqNoField = value;
			}
		}

		public CashType Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class DisableDenomResponseType
	{
		private string resultField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string result
		{
			get
			{
				return resultField;
			}
			set
			{
				resultField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class DenominationType
	{
		private string ccField;

		private string fvField;

		private string revField;

		private string devidField;

		private string pieceField;

		private string statusField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string cc
		{
			get
			{
				return ccField;
			}
			set
			{
				ccField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string fv
		{
			get
			{
				return fvField;
			}
			set
			{
				fvField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string rev
		{
			get
			{
				return revField;
			}
			set
			{
				revField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string devid
		{
			get
			{
				return devidField;
			}
			set
			{
				devidField = value;
			}
		}

		public string Piece
		{
			get
			{
				return pieceField;
			}
			set
			{
				pieceField = value;
			}
		}

		public string Status
		{
			get
			{
				return statusField;
			}
			set
			{
				statusField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CashType
	{
		private string typeField;

		private DenominationType[] denominationField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}

		[XmlElement("Denomination")]
		public DenominationType[] Denomination
		{
			get
			{
				return denominationField;
			}
			set
			{
				denominationField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CashUnitsType
	{
		private string devidField;

		private CashUnitType[] cashUnitField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string devid
		{
			get
			{
				return devidField;
			}
			set
			{
				devidField = value;
			}
		}

		[XmlElement("CashUnit")]
		public CashUnitType[] CashUnit
		{
			get
			{
				return cashUnitField;
			}
			set
			{
				cashUnitField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CashUnitType
	{
		private string unitnoField;

		private string stField;

		private string nfField;

		private string neField;

		private string maxField;

		private DenominationType[] denominationField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string unitno
		{
			get
			{
				return unitnoField;
			}
			set
			{
				unitnoField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string st
		{
			get
			{
				return stField;
			}
			set
			{
				stField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string nf
		{
			get
			{
				return nfField;
			}
			set
			{
				nfField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string ne
		{
			get
			{
				return neField;
			}
			set
			{
				neField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string max
		{
			get
			{
				return maxField;
			}
			set
			{
				maxField = value;
			}
		}

		[XmlElement("Denomination")]
		public DenominationType[] Denomination
		{
			get
			{
				return denominationField;
			}
			set
			{
				denominationField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StatusType
	{
		private string codeField;

		private DevStatusType[] devStatusField;

		public string Code
		{
			get
			{
				return codeField;
			}
			set
			{
				codeField = value;
			}
		}

		[XmlElement("DevStatus")]
		public DevStatusType[] DevStatus
		{
			get
			{
				return devStatusField;
			}
			set
			{
				devStatusField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class DevStatusType
	{
		private string devidField;

		private string stField;

		private string valField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string devid
		{
			get
			{
				return devidField;
			}
			set
			{
				devidField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string st
		{
			get
			{
				return stField;
			}
			set
			{
				stField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string val
		{
			get
			{
				return valField;
			}
			set
			{
				valField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RequireVerifyInfosType
	{
		private RequireVerifyDenominationType[] requireVerifyDenominationInfosField;

		private RequireVerifyCollectionContainerType[] requireVerifyCollectionContainerInfosField;

		private RequireVerifyMixStackerType[] requireVerifyMixStackerInfosField;

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("RequireVerifyDenominationInfo", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public RequireVerifyDenominationType[] RequireVerifyDenominationInfos
		{
			get
			{
				return requireVerifyDenominationInfosField;
			}
			set
			{
				requireVerifyDenominationInfosField = value;
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("RequireVerifyCollectionContainerInfo", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public RequireVerifyCollectionContainerType[] RequireVerifyCollectionContainerInfos
		{
			get
			{
				return requireVerifyCollectionContainerInfosField;
			}
			set
			{
				requireVerifyCollectionContainerInfosField = value;
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("RequireVerifyMixStackerInfo", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public RequireVerifyMixStackerType[] RequireVerifyMixStackerInfos
		{
			get
			{
				return requireVerifyMixStackerInfosField;
			}
			set
			{
				requireVerifyMixStackerInfosField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RequireVerifyDenominationType
	{
		private string devidField;

		private string valField;

		private CashType cashField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string devid
		{
			get
			{
				return devidField;
			}
			set
			{
				devidField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string val
		{
			get
			{
				return valField;
			}
			set
			{
				valField = value;
			}
		}

		public CashType Cash
		{
			get
			{
				return cashField;
			}
			set
			{
				cashField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RequireVerifyCollectionContainerType
	{
		private string devidField;

		private string valField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string devid
		{
			get
			{
				return devidField;
			}
			set
			{
				devidField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string val
		{
			get
			{
				return valField;
			}
			set
			{
				valField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RequireVerifyMixStackerType
	{
		private string devidField;

		private string valField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string devid
		{
			get
			{
				return devidField;
			}
			set
			{
				devidField = value;
			}
		}

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string val
		{
			get
			{
				return valField;
			}
			set
			{
				valField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RequireVerificationType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StatusOptionType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class InventoryOptionType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class LockUnitOptionType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class UnLockUnitOptionType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CounterClearOptionType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class PowerControlOptionType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class ReturnCashOptionType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CollectOptionType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class CollectPartialType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RefillOptionType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}

	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RefillPartialType
	{
		private string typeField;

		[XmlAttribute(Form = XmlSchemaForm.Qualified)]
		public string type
		{
			get
			{
				return typeField;
			}
			set
			{
				typeField = value;
			}
		}
	}
}
