/*
 * Holds two network preference constants, 0 for neutral and -1 for not preferred, on an obsolete
 * abstract peer type; its internal constructor stops code outside this assembly from subclassing
 * it.
 */
using System;
using Android.Runtime;

namespace WebRtc.Android {

	[global::Android.Runtime.Register ("mono/internal/org/webrtc/NetworkPreference", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'WebRtc.Android.INetworkPreference' type. This class will be removed in a future release.")]
	public abstract class NetworkPreference : Java.Lang.Object {

		[Register ("NEUTRAL")]
		[global::System.Obsolete ("Use 'WebRtc.Android.INetworkPreference.Neutral'. This class will be removed in a future release.")]
		public const int Neutral  = 0;

		[Register ("NOT_PREFERRED")]
		[global::System.Obsolete ("Use 'WebRtc.Android.INetworkPreference.NotPreferred'. This class will be removed in a future release.")]
		public const int NotPreferred  = -1;

		internal NetworkPreference ()
		{
		}
	}
}
