using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace TORRIZO.BrueBox
{
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StartLogreadRequestType
	{
		private string idField;

		private string seqNoField;

		private string sessionIDField;

		private string eventDeliveryField;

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

		public string SessionID
		{
			get
			{
				return sessionIDField;
			}
			set
			{
				sessionIDField = value;
			}
		}

		[XmlElement(DataType = "integer")]
		public string EventDelivery
		{
			get
			{
				return eventDeliveryField;
			}
			set
			{
				eventDeliveryField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class StartDownloadResponseType
	{
		private string idField;

		private string seqNoField;

		private string userField;

		private string customIdField;

		private string resultField;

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

		public string CustomId
		{
			get
			{
				return customIdField;
			}
			set
			{
				customIdField = value;
			}
		}

		[XmlAttribute(DataType = "integer", Form = XmlSchemaForm.Qualified)]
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
	public class StartDownloadRequestType
	{
		private string idField;

		private string seqNoField;

		private string sessionIDField;

		private string eventDeliveryField;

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

		public string SessionID
		{
			get
			{
				return sessionIDField;
			}
			set
			{
				sessionIDField = value;
			}
		}

		[XmlElement(DataType = "integer")]
		public string EventDelivery
		{
			get
			{
				return eventDeliveryField;
			}
			set
			{
				eventDeliveryField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RK10CRomVerType
	{
		private string mAIN_TOTAL_VERSIONField;

		private string mAIN_FW_VERSIONField;

		private string mAIN_FPGA_VERSIONField;

		private string rECOGNITION_UNIT_MODEL_CODEField;

		private string rECOGNITION_UNIT_NAMEField;

		private string rECOGNITION_UNIT_TOTAL_VERSIONField;

		private string rECOGNITION_UNIT_FUNCTION_VERSIONField;

		private string rECOGNITION_UNIT_SERIAL_NUMBERField;

		private string rECOGNITION_TOTAL_VERSION1Field;

		private string rECOGNITION_TOTAL_VERSION1_APField;

		private string rECOGNITION_TOTAL_VERSION1_FPGA1Field;

		private string rECOGNITION_TOTAL_VERSION1_FPGA2Field;

		private string rECOGNITION_TOTAL_VERSION2_ISOField;

		private string rECOGNITION_TOTAL_VERSION2_DETAIL_INFField;

		private string rECOGNITION_TOTAL_VERSION2_VERSIONField;

		private string rECOGNITION_TOTAL_VERSION2_MARKET_VERSIONField;

		private string rECOGNITION_TOTAL_VERSION2_DETAIL_INF2Field;

		private string dEVICE_SERIAL_NUMBERField;

		private string dEVICE_HARDWARE_REVISIONField;

		private string iNSTALL_DATEField;

		private TemplateVersionType[] templateVersionsField;

		public string MAIN_TOTAL_VERSION
		{
			get
			{
				return mAIN_TOTAL_VERSIONField;
			}
			set
			{
				mAIN_TOTAL_VERSIONField = value;
			}
		}

		public string MAIN_FW_VERSION
		{
			get
			{
				return mAIN_FW_VERSIONField;
			}
			set
			{
				mAIN_FW_VERSIONField = value;
			}
		}

		public string MAIN_FPGA_VERSION
		{
			get
			{
				return mAIN_FPGA_VERSIONField;
			}
			set
			{
				mAIN_FPGA_VERSIONField = value;
			}
		}

		public string RECOGNITION_UNIT_MODEL_CODE
		{
			get
			{
				return rECOGNITION_UNIT_MODEL_CODEField;
			}
			set
			{
				rECOGNITION_UNIT_MODEL_CODEField = value;
			}
		}

		public string RECOGNITION_UNIT_NAME
		{
			get
			{
				return rECOGNITION_UNIT_NAMEField;
			}
			set
			{
				rECOGNITION_UNIT_NAMEField = value;
			}
		}

		public string RECOGNITION_UNIT_TOTAL_VERSION
		{
			get
			{
				return rECOGNITION_UNIT_TOTAL_VERSIONField;
			}
			set
			{
				rECOGNITION_UNIT_TOTAL_VERSIONField = value;
			}
		}

		public string RECOGNITION_UNIT_FUNCTION_VERSION
		{
			get
			{
				return rECOGNITION_UNIT_FUNCTION_VERSIONField;
			}
			set
			{
				rECOGNITION_UNIT_FUNCTION_VERSIONField = value;
			}
		}

		public string RECOGNITION_UNIT_SERIAL_NUMBER
		{
			get
			{
				return rECOGNITION_UNIT_SERIAL_NUMBERField;
			}
			set
			{
				rECOGNITION_UNIT_SERIAL_NUMBERField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_AP
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_APField;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_APField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_FPGA1
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_FPGA1Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_FPGA1Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_FPGA2
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_FPGA2Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_FPGA2Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION2_ISO
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION2_ISOField;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION2_ISOField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION2_DETAIL_INF
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION2_DETAIL_INFField;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION2_DETAIL_INFField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION2_VERSION
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION2_VERSIONField;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION2_VERSIONField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION2_MARKET_VERSION
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION2_MARKET_VERSIONField;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION2_MARKET_VERSIONField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION2_DETAIL_INF2
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION2_DETAIL_INF2Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION2_DETAIL_INF2Field = value;
			}
		}

		public string DEVICE_SERIAL_NUMBER
		{
			get
			{
				return dEVICE_SERIAL_NUMBERField;
			}
			set
			{
				dEVICE_SERIAL_NUMBERField = value;
			}
		}

		public string DEVICE_HARDWARE_REVISION
		{
			get
			{
				return dEVICE_HARDWARE_REVISIONField;
			}
			set
			{
				dEVICE_HARDWARE_REVISIONField = value;
			}
		}

		public string INSTALL_DATE
		{
			get
			{
				return iNSTALL_DATEField;
			}
			set
			{
				iNSTALL_DATEField = value;
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("TemplateVersion", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public TemplateVersionType[] TemplateVersions
		{
			get
			{
				return templateVersionsField;
			}
			set
			{
				templateVersionsField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class TemplateVersionType
	{
		private string ccField;

		private string versionField;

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
		public string version
		{
			get
			{
				return versionField;
			}
			set
			{
				versionField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RK10BRomVerType
	{
		private string mAIN_TOTAL_VERSIONField;

		private string mAIN_FW_VERSIONField;

		private string mAIN_FPGA_VERSIONField;

		private string bV_MODEL_CODEField;

		private string bV_UNIT_NAMEField;

		private string bV_UNIT_TOTAL_VERSIONField;

		private string bV_UNIT_FUNCTION_VERSIONField;

		private string bV_UNIT_IDField;

		private string bV_TOTAL_VERSION1Field;

		private string bV_TOTAL_VERSION1_APField;

		private string bV_TOTAL_VERSION1_FPGA1Field;

		private string bV_TOTAL_VERSION1_FPGA2Field;

		private string bV_TOTAL_VERSION2_NATION_CODEField;

		private string bV_TOTAL_VERSION2_DETAIL_INFField;

		private string bV_TOTAL_VERSION2_TEMPLATEField;

		private string bV_TOTAL_VERSION2_MARKET_VERSIONField;

		private string bV_TOTAL_VERSION2_DETAIL_INF2Field;

		private string dEVICE_SERIAL_NUMBERField;

		private string hARDWARE_REVISIONField;

		private string iNSTALL_DATEField;

		private string bV_TEMPLATE_LOGICAL_VERSIONField;

		private TemplateVersionType[] templateVersionsField;

		public string MAIN_TOTAL_VERSION
		{
			get
			{
				return mAIN_TOTAL_VERSIONField;
			}
			set
			{
				mAIN_TOTAL_VERSIONField = value;
			}
		}

		public string MAIN_FW_VERSION
		{
			get
			{
				return mAIN_FW_VERSIONField;
			}
			set
			{
				mAIN_FW_VERSIONField = value;
			}
		}

		public string MAIN_FPGA_VERSION
		{
			get
			{
				return mAIN_FPGA_VERSIONField;
			}
			set
			{
				mAIN_FPGA_VERSIONField = value;
			}
		}

		public string BV_MODEL_CODE
		{
			get
			{
				return bV_MODEL_CODEField;
			}
			set
			{
				bV_MODEL_CODEField = value;
			}
		}

		public string BV_UNIT_NAME
		{
			get
			{
				return bV_UNIT_NAMEField;
			}
			set
			{
				bV_UNIT_NAMEField = value;
			}
		}

		public string BV_UNIT_TOTAL_VERSION
		{
			get
			{
				return bV_UNIT_TOTAL_VERSIONField;
			}
			set
			{
				bV_UNIT_TOTAL_VERSIONField = value;
			}
		}

		public string BV_UNIT_FUNCTION_VERSION
		{
			get
			{
				return bV_UNIT_FUNCTION_VERSIONField;
			}
			set
			{
				bV_UNIT_FUNCTION_VERSIONField = value;
			}
		}

		public string BV_UNIT_ID
		{
			get
			{
				return bV_UNIT_IDField;
			}
			set
			{
				bV_UNIT_IDField = value;
			}
		}

		public string BV_TOTAL_VERSION1
		{
			get
			{
				return bV_TOTAL_VERSION1Field;
			}
			set
			{
				bV_TOTAL_VERSION1Field = value;
			}
		}

		public string BV_TOTAL_VERSION1_AP
		{
			get
			{
				return bV_TOTAL_VERSION1_APField;
			}
			set
			{
				bV_TOTAL_VERSION1_APField = value;
			}
		}

		public string BV_TOTAL_VERSION1_FPGA1
		{
			get
			{
				return bV_TOTAL_VERSION1_FPGA1Field;
			}
			set
			{
				bV_TOTAL_VERSION1_FPGA1Field = value;
			}
		}

		public string BV_TOTAL_VERSION1_FPGA2
		{
			get
			{
				return bV_TOTAL_VERSION1_FPGA2Field;
			}
			set
			{
				bV_TOTAL_VERSION1_FPGA2Field = value;
			}
		}

		public string BV_TOTAL_VERSION2_NATION_CODE
		{
			get
			{
				return bV_TOTAL_VERSION2_NATION_CODEField;
			}
			set
			{
				bV_TOTAL_VERSION2_NATION_CODEField = value;
			}
		}

		public string BV_TOTAL_VERSION2_DETAIL_INF
		{
			get
			{
				return bV_TOTAL_VERSION2_DETAIL_INFField;
			}
			set
			{
				bV_TOTAL_VERSION2_DETAIL_INFField = value;
			}
		}

		public string BV_TOTAL_VERSION2_TEMPLATE
		{
			get
			{
				return bV_TOTAL_VERSION2_TEMPLATEField;
			}
			set
			{
				bV_TOTAL_VERSION2_TEMPLATEField = value;
			}
		}

		public string BV_TOTAL_VERSION2_MARKET_VERSION
		{
			get
			{
				return bV_TOTAL_VERSION2_MARKET_VERSIONField;
			}
			set
			{
				bV_TOTAL_VERSION2_MARKET_VERSIONField = value;
			}
		}

		public string BV_TOTAL_VERSION2_DETAIL_INF2
		{
			get
			{
				return bV_TOTAL_VERSION2_DETAIL_INF2Field;
			}
			set
			{
				bV_TOTAL_VERSION2_DETAIL_INF2Field = value;
			}
		}

		public string DEVICE_SERIAL_NUMBER
		{
			get
			{
				return dEVICE_SERIAL_NUMBERField;
			}
			set
			{
				dEVICE_SERIAL_NUMBERField = value;
			}
		}

		public string HARDWARE_REVISION
		{
			get
			{
				return hARDWARE_REVISIONField;
			}
			set
			{
				hARDWARE_REVISIONField = value;
			}
		}

		public string INSTALL_DATE
		{
			get
			{
				return iNSTALL_DATEField;
			}
			set
			{
				iNSTALL_DATEField = value;
			}
		}

		public string BV_TEMPLATE_LOGICAL_VERSION
		{
			get
			{
				return bV_TEMPLATE_LOGICAL_VERSIONField;
			}
			set
			{
				bV_TEMPLATE_LOGICAL_VERSIONField = value;
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("TemplateVersion", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public TemplateVersionType[] TemplateVersions
		{
			get
			{
				return templateVersionsField;
			}
			set
			{
				templateVersionsField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RCW200RomVerType
	{
		private string mAIN_TOTAL_VERSIONField;

		private string mAIN_FW_VERSIONField;

		private string mAIN_FPGA_VERSIONField;

		private string rECOGNITION_UNIT_MODEL_CODEField;

		private string rECOGNITION_UNIT_NAMEField;

		private string rECOGNITION_UNIT_TOTAL_VERSIONField;

		private string rECOGNITION_UNIT_FUNCTION_VERSIONField;

		private string rECOGNITION_UNIT_SERIAL_NUMBERField;

		private string rECOGNITION_TOTAL_VERSION1Field;

		private string rECOGNITION_TOTAL_VERSION1_APField;

		private string rECOGNITION_TOTAL_VERSION1_AP1Field;

		private string rECOGNITION_TOTAL_VERSION1_AP2Field;

		private string rECOGNITION_TOTAL_VERSION1_AP3Field;

		private string rECOGNITION_TOTAL_VERSION1_AP4Field;

		private string rECOGNITION_TOTAL_VERSION1_FPGA1Field;

		private string rECOGNITION_TOTAL_VERSION1_FPGA2Field;

		private string rECOGNITION_TOTAL_VERSION1_FPGA3Field;

		private string rECOGNITION_TOTAL_VERSION2_ISOField;

		private string rECOGNITION_TOTAL_VERSION2_DETAIL_INFField;

		private string rECOGNITION_TOTAL_VERSION2_VERSIONField;

		private string rECOGNITION_TOTAL_VERSION2_MARKET_VERSIONField;

		private string rECOGNITION_TOTAL_VERSION2_DETAIL_INF2Field;

		private string dEVICE_SERIAL_NUMBERField;

		private string dEVICE_HARDWARE_REVISIONField;

		private string iF_CASSETTE_SERIAL_NUMBERField;

		private string iNSTALL_DATEField;

		private TemplateVersionType[] templateVersionsField;

		public string MAIN_TOTAL_VERSION
		{
			get
			{
				return mAIN_TOTAL_VERSIONField;
			}
			set
			{
				mAIN_TOTAL_VERSIONField = value;
			}
		}

		public string MAIN_FW_VERSION
		{
			get
			{
				return mAIN_FW_VERSIONField;
			}
			set
			{
				mAIN_FW_VERSIONField = value;
			}
		}

		public string MAIN_FPGA_VERSION
		{
			get
			{
				return mAIN_FPGA_VERSIONField;
			}
			set
			{
				mAIN_FPGA_VERSIONField = value;
			}
		}

		public string RECOGNITION_UNIT_MODEL_CODE
		{
			get
			{
				return rECOGNITION_UNIT_MODEL_CODEField;
			}
			set
			{
				rECOGNITION_UNIT_MODEL_CODEField = value;
			}
		}

		public string RECOGNITION_UNIT_NAME
		{
			get
			{
				return rECOGNITION_UNIT_NAMEField;
			}
			set
			{
				rECOGNITION_UNIT_NAMEField = value;
			}
		}

		public string RECOGNITION_UNIT_TOTAL_VERSION
		{
			get
			{
				return rECOGNITION_UNIT_TOTAL_VERSIONField;
			}
			set
			{
				rECOGNITION_UNIT_TOTAL_VERSIONField = value;
			}
		}

		public string RECOGNITION_UNIT_FUNCTION_VERSION
		{
			get
			{
				return rECOGNITION_UNIT_FUNCTION_VERSIONField;
			}
			set
			{
				rECOGNITION_UNIT_FUNCTION_VERSIONField = value;
			}
		}

		public string RECOGNITION_UNIT_SERIAL_NUMBER
		{
			get
			{
				return rECOGNITION_UNIT_SERIAL_NUMBERField;
			}
			set
			{
				rECOGNITION_UNIT_SERIAL_NUMBERField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_AP
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_APField;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_APField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_AP1
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_AP1Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_AP1Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_AP2
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_AP2Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_AP2Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_AP3
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_AP3Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_AP3Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_AP4
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_AP4Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_AP4Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_FPGA1
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_FPGA1Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_FPGA1Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_FPGA2
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_FPGA2Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_FPGA2Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION1_FPGA3
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION1_FPGA3Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION1_FPGA3Field = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION2_ISO
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION2_ISOField;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION2_ISOField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION2_DETAIL_INF
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION2_DETAIL_INFField;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION2_DETAIL_INFField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION2_VERSION
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION2_VERSIONField;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION2_VERSIONField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION2_MARKET_VERSION
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION2_MARKET_VERSIONField;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION2_MARKET_VERSIONField = value;
			}
		}

		public string RECOGNITION_TOTAL_VERSION2_DETAIL_INF2
		{
			get
			{
				return rECOGNITION_TOTAL_VERSION2_DETAIL_INF2Field;
			}
			set
			{
				rECOGNITION_TOTAL_VERSION2_DETAIL_INF2Field = value;
			}
		}

		public string DEVICE_SERIAL_NUMBER
		{
			get
			{
				return dEVICE_SERIAL_NUMBERField;
			}
			set
			{
				dEVICE_SERIAL_NUMBERField = value;
			}
		}

		public string DEVICE_HARDWARE_REVISION
		{
			get
			{
				return dEVICE_HARDWARE_REVISIONField;
			}
			set
			{
				dEVICE_HARDWARE_REVISIONField = value;
			}
		}

		public string IF_CASSETTE_SERIAL_NUMBER
		{
			get
			{
				return iF_CASSETTE_SERIAL_NUMBERField;
			}
			set
			{
				iF_CASSETTE_SERIAL_NUMBERField = value;
			}
		}

		public string INSTALL_DATE
		{
			get
			{
				return iNSTALL_DATEField;
			}
			set
			{
				iNSTALL_DATEField = value;
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("TemplateVersion", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public TemplateVersionType[] TemplateVersions
		{
			get
			{
				return templateVersionsField;
			}
			set
			{
				templateVersionsField = value;
			}
		}
	}
	[GeneratedCode("System.Xml", "4.8.9037.0")]
	[Serializable]
	[XmlType(Namespace = "http://www.glory.co.jp/bruebox.xsd")]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	public class RBW200RomVerType
	{
		private string mAIN_TOTAL_VERSIONField;

		private string mAIN_FW_VERSIONField;

		private string mAIN_FPGA_VERSIONField;

		private string bV_TOTAL_VERSION1Field;

		private string bV_TOTAL_VERSION2_NATION_CODEField;

		private string bV_TOTAL_VERSION2_DETAIL_INFField;

		private string bV_TOTAL_VERSION2_TEMPLATEField;

		private string bV_MAIN_CPU_IPL_VERSIONField;

		private string bV_UNIT_IDField;

		private string bV_UNIT_TOTAL_VERSIONField;

		private string bV_UNIT_FUNCTION_VERSIONField;

		private string bV_TEMPLATE_LOGICAL_VERSIONField;

		private string bV_MODEL_CODEField;

		private string bV_UNIT_NAMEField;

		private string dEVICE_SERIAL_NUMBERField;

		private string hARDWARE_REVISIONField;

		private string cOLLECTION_CONTAINER_SERIAL_NUMBERField;

		private string iNSTALL_DATEField;

		private TemplateVersionType[] templateVersionsField;

		public string MAIN_TOTAL_VERSION
		{
			get
			{
				return mAIN_TOTAL_VERSIONField;
			}
			set
			{
				mAIN_TOTAL_VERSIONField = value;
			}
		}

		public string MAIN_FW_VERSION
		{
			get
			{
				return mAIN_FW_VERSIONField;
			}
			set
			{
				mAIN_FW_VERSIONField = value;
			}
		}

		public string MAIN_FPGA_VERSION
		{
			get
			{
				return mAIN_FPGA_VERSIONField;
			}
			set
			{
				mAIN_FPGA_VERSIONField = value;
			}
		}

		public string BV_TOTAL_VERSION1
		{
			get
			{
				return bV_TOTAL_VERSION1Field;
			}
			set
			{
				bV_TOTAL_VERSION1Field = value;
			}
		}

		public string BV_TOTAL_VERSION2_NATION_CODE
		{
			get
			{
				return bV_TOTAL_VERSION2_NATION_CODEField;
			}
			set
			{
				bV_TOTAL_VERSION2_NATION_CODEField = value;
			}
		}

		public string BV_TOTAL_VERSION2_DETAIL_INF
		{
			get
			{
				return bV_TOTAL_VERSION2_DETAIL_INFField;
			}
			set
			{
				bV_TOTAL_VERSION2_DETAIL_INFField = value;
			}
		}

		public string BV_TOTAL_VERSION2_TEMPLATE
		{
			get
			{
				return bV_TOTAL_VERSION2_TEMPLATEField;
			}
			set
			{
				bV_TOTAL_VERSION2_TEMPLATEField = value;
			}
		}

		public string BV_MAIN_CPU_IPL_VERSION
		{
			get
			{
				return bV_MAIN_CPU_IPL_VERSIONField;
			}
			set
			{
				bV_MAIN_CPU_IPL_VERSIONField = value;
			}
		}

		public string BV_UNIT_ID
		{
			get
			{
				return bV_UNIT_IDField;
			}
			set
			{
				bV_UNIT_IDField = value;
			}
		}

		public string BV_UNIT_TOTAL_VERSION
		{
			get
			{
				return bV_UNIT_TOTAL_VERSIONField;
			}
			set
			{
				bV_UNIT_TOTAL_VERSIONField = value;
			}
		}

		public string BV_UNIT_FUNCTION_VERSION
		{
			get
			{
				return bV_UNIT_FUNCTION_VERSIONField;
			}
			set
			{
				bV_UNIT_FUNCTION_VERSIONField = value;
			}
		}

		public string BV_TEMPLATE_LOGICAL_VERSION
		{
			get
			{
				return bV_TEMPLATE_LOGICAL_VERSIONField;
			}
			set
			{
				bV_TEMPLATE_LOGICAL_VERSIONField = value;
			}
		}

		public string BV_MODEL_CODE
		{
			get
			{
				return bV_MODEL_CODEField;
			}
			set
			{
				bV_MODEL_CODEField = value;
			}
		}

		public string BV_UNIT_NAME
		{
			get
			{
				return bV_UNIT_NAMEField;
			}
			set
			{
				bV_UNIT_NAMEField = value;
			}
		}

		public string DEVICE_SERIAL_NUMBER
		{
			get
			{
				return dEVICE_SERIAL_NUMBERField;
			}
			set
			{
				dEVICE_SERIAL_NUMBERField = value;
			}
		}

		public string HARDWARE_REVISION
		{
			get
			{
				return hARDWARE_REVISIONField;
			}
			set
			{
				hARDWARE_REVISIONField = value;
			}
		}

		public string COLLECTION_CONTAINER_SERIAL_NUMBER
		{
			get
			{
				return cOLLECTION_CONTAINER_SERIAL_NUMBERField;
			}
			set
			{
				cOLLECTION_CONTAINER_SERIAL_NUMBERField = value;
			}
		}

		public string INSTALL_DATE
		{
			get
			{
				return iNSTALL_DATEField;
			}
			set
			{
				iNSTALL_DATEField = value;
			}
		}

		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem("TemplateVersion", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public TemplateVersionType[] TemplateVersions
		{
			get
			{
				return templateVersionsField;
			}
			set
			{
				templateVersionsField = value;
			}
		}
	}
}
