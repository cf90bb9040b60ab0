using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Ingenico.Pclservice {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']"
	[global::Android.Runtime.Register ("com/ingenico/pclservice/PCLFileSharing", DoNotGenerateAcw=true)]
	public partial class PCLFileSharing : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnStart']"
		[Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStart", "", "Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnStartInvoker")]
		public interface IPCLFileSharingOnStart : global::Android.Runtime.IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnStart']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='com.ingenico.pclservice.PCLFileSharingResult']]"
			[Register ("onStart", "(Lcom/ingenico/pclservice/PCLFileSharingResult;)V", "GetOnStart_Lcom_ingenico_pclservice_PCLFileSharingResult_Handler:Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnStartInvoker, NorreLor")]
			void OnStart (global::Com.Ingenico.Pclservice.PCLFileSharingResult p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnStop']"
		[Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnStop", "", "Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnStopInvoker")]
		public interface IPCLFileSharingOnStop : global::Android.Runtime.IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnStop']/method[@name='onStop' and count(parameter)=1 and parameter[1][@type='com.ingenico.pclservice.PCLFileSharingResult']]"
			[Register ("onStop", "(Lcom/ingenico/pclservice/PCLFileSharingResult;)V", "GetOnStop_Lcom_ingenico_pclservice_PCLFileSharingResult_Handler:Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnStopInvoker, NorreLor")]
			void OnStop (global::Com.Ingenico.Pclservice.PCLFileSharingResult p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnUpload']"
		[Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUpload", "", "Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnUploadInvoker")]
		public interface IPCLFileSharingOnUpload : global::Android.Runtime.IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnUpload']/method[@name='onUpload' and count(parameter)=1 and parameter[1][@type='com.ingenico.pclservice.PCLFileSharingResult']]"
			[Register ("onUpload", "(Lcom/ingenico/pclservice/PCLFileSharingResult;)V", "GetOnUpload_Lcom_ingenico_pclservice_PCLFileSharingResult_Handler:Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnUploadInvoker, NorreLor")]
			void OnUpload (global::Com.Ingenico.Pclservice.PCLFileSharingResult p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnUploads']"
		[Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnUploads", "", "Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnUploadsInvoker")]
		public interface IPCLFileSharingOnUploads : global::Android.Runtime.IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnUploads']/method[@name='onUpload' and count(parameter)=3 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='com.ingenico.pclservice.PCLFileSharingResult']]"
			[Register ("onUpload", "(Ljava/lang/Integer;Ljava/lang/Integer;Lcom/ingenico/pclservice/PCLFileSharingResult;)V", "GetOnUpload_Ljava_lang_Integer_Ljava_lang_Integer_Lcom_ingenico_pclservice_PCLFileSharingResult_Handler:Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnUploadsInvoker, NorreLor")]
			void OnUpload (global::Java.Lang.Integer p0, global::Java.Lang.Integer p1, global::Com.Ingenico.Pclservice.PCLFileSharingResult p2);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnDelete']"
		[Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDelete", "", "Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnDeleteInvoker")]
		public interface IPCLFileSharingOnDelete : global::Android.Runtime.IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnDelete']/method[@name='onDelete' and count(parameter)=1 and parameter[1][@type='com.ingenico.pclservice.PCLFileSharingResult']]"
			[Register ("onDelete", "(Lcom/ingenico/pclservice/PCLFileSharingResult;)V", "GetOnDelete_Lcom_ingenico_pclservice_PCLFileSharingResult_Handler:Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnDeleteInvoker, NorreLor")]
			void OnDelete (global::Com.Ingenico.Pclservice.PCLFileSharingResult p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnDownload']"
		[Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnDownload", "", "Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnDownloadInvoker")]
		public interface IPCLFileSharingOnDownload : global::Android.Runtime.IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnDownload']/method[@name='onDownload' and count(parameter)=1 and parameter[1][@type='com.ingenico.pclservice.PCLFileSharingResult']]"
			[Register ("onDownload", "(Lcom/ingenico/pclservice/PCLFileSharingResult;)V", "GetOnDownload_Lcom_ingenico_pclservice_PCLFileSharingResult_Handler:Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnDownloadInvoker, NorreLor")]
			void OnDownload (global::Com.Ingenico.Pclservice.PCLFileSharingResult p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnList']"
		[Register ("com/ingenico/pclservice/PCLFileSharing$PCLFileSharingOnList", "", "Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnListInvoker")]
		public interface IPCLFileSharingOnList : global::Android.Runtime.IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ingenico.pclservice']/class[@name='PCLFileSharing']/callback[@name='PCLFileSharingOnList']/method[@name='onList' and count(parameter)=1 and parameter[1][@type='com.ingenico.pclservice.TeliumFile[]']]"
			[Register ("onList", "([Lcom/ingenico/pclservice/TeliumFile;)V", "GetOnList_arrayLcom_ingenico_pclservice_TeliumFile_Handler:Com.Ingenico.Pclservice.PCLFileSharing/IPCLFileSharingOnListInvoker, NorreLor")]
			void OnList (global::Com.Ingenico.Pclservice.TeliumFile[] p0);
		}
	}
}
