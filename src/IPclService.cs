using System;
using Android.Runtime;

namespace Com.Ingenico.Pclservice
{
	[global::Android.Runtime.Register("com/ingenico/pclservice/IPclService", DoNotGenerateAcw = true)]
	public partial interface IPclService : global::Android.Runtime.IJavaObject, IDisposable
	{
	}
}
