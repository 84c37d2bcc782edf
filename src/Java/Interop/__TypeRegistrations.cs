/*
 * Maps Java class names in the org/webrtc and org/webrtc/audio packages to the managed binding
 * types that wrap them. RegisterPackages pairs each package prefix with its own lookup delegate.
 * The first time a delegate runs, it builds its package's name table and stores it in a static
 * field. It then passes the table and the class name to Lookup. Lookup resolves the name through
 * TypeManager.LookupTypeMapping, loads the managed type with Type.GetType, and returns null if
 * either step finds nothing.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using Java.Interop;

namespace Java.Interop {
	/// <summary>
	/// Every member is static, so the two cached tables are shared by all callers for the life of
	/// the process.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Table for org/webrtc, null until lookup_org_webrtc_package first runs. Each entry is a
		/// Java name, a colon, then a managed name, e.g.
		/// "org/webrtc/DataChannel$Init:WebRtc.Android.DataChannel/Init", where '$' marks a Java
		/// nested class and '/' a managed nested type.
		/// </summary>
		static string[]? package_org_webrtc_mappings;
		/// <summary>
		/// Same entry layout for org/webrtc/audio, filled lazily by
		/// lookup_org_webrtc_audio_package. Because it is a separate array, a lookup in one package
		/// is handed only that package's table and never allocates the other.
		/// </summary>
		static string[]? package_org_webrtc_audio_mappings;

		/// <summary>
		/// The two arrays are paired by index: "org/webrtc" goes with lookup_org_webrtc_package and
		/// "org/webrtc/audio" with lookup_org_webrtc_audio_package. A new package therefore needs
		/// an entry at the same position in both arrays. No table is built here; each is created on
		/// its delegate's first call.
		/// </summary>
		public static void RegisterPackages ()
		{
			// org/webrtc/audio is registered as its own package even though its name starts with
			// org/webrtc. Its classes appear only in the audio table, none in the org/webrtc one.
			TypeManager.RegisterPackages (new[] { "org/webrtc", "org/webrtc/audio" }, new Converter<string, Type>[] { lookup_org_webrtc_package, lookup_org_webrtc_audio_package });
		}

		/// <summary>
		/// The attribute silences the trimming analyzer's IL2057 warning, which is raised because
		/// Type.GetType receives a name that is not a compile-time constant. In a trimmed app the
		/// mapped managed types must still be kept by other means, or the call below finds nothing
		/// and the method yields null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessageAttribute ("Trimming", "IL2057")]
		static Type? Lookup (string[] mappings, string javaType) {
			// mappings is one package's whole table and javaType the requested name, such as
			// "org/webrtc/Logging$Severity". A hit yields a name taken from the managed side of
			// the matching entry, here "WebRtc.Android.Logging/Severity".
			var typename = TypeManager.LookupTypeMapping (mappings, javaType);
			// With no entry for the Java name, null is returned before any reflection call is
			// made.
			if (typename == null)
				return null;
			// This overload of Type.GetType returns null instead of throwing when the name cannot
			// be resolved. A mapped entry whose managed type is missing from this assembly also
			// comes back as null, the same result as an unmapped class.
			return Type.GetType (typename);
		}

		/// <summary>
		/// klass is a slash-form Java name with its full package prefix. Managed names do not
		/// always follow the Java ones. Nested types of Java interfaces sit under an I-prefixed
		/// managed type (EglBase$ConfigBuilder maps under IEglBase). EncodedImage$FrameType maps to
		/// VideoFrameType and SessionDescription$Type to SdpType. So the managed name has to be
		/// read from this table rather than derived from klass.
		/// </summary>
		static Type? lookup_org_webrtc_package (string klass)
		{
			// ??= builds the array only while the field is still null; every later call reuses it.
			// Entries are in ordinal order of their Java names, so uppercase letters sort before
			// lowercase and '$' before letters. That is why "NV12Buffer" precedes
			// "NetworkChangeDetector", "RTCStats" precedes "RenderSynchronizer", and
			// "PeerConnection$TlsCertPolicy" precedes "PeerConnectionDependencies". Added entries
			// should keep that order.
			package_org_webrtc_mappings ??= new[] {
				"org/webrtc/ApplicationContextProvider:WebRtc.Android.ApplicationContextProvider",
				"org/webrtc/AudioSource:WebRtc.Android.AudioSource",
				"org/webrtc/AudioTrack:WebRtc.Android.AudioTrack",
				"org/webrtc/BuildConfig:WebRtc.Android.BuildConfig",
				"org/webrtc/BuiltinAudioDecoderFactoryFactory:WebRtc.Android.BuiltinAudioDecoderFactoryFactory",
				"org/webrtc/BuiltinAudioEncoderFactoryFactory:WebRtc.Android.BuiltinAudioEncoderFactoryFactory",
				"org/webrtc/CallSessionFileRotatingLogSink:WebRtc.Android.CallSessionFileRotatingLogSink",
				"org/webrtc/Camera1Capturer:WebRtc.Android.Camera1Capturer",
				"org/webrtc/Camera1Enumerator:WebRtc.Android.Camera1Enumerator",
				"org/webrtc/Camera2Capturer:WebRtc.Android.Camera2Capturer",
				"org/webrtc/Camera2Enumerator:WebRtc.Android.Camera2Enumerator",
				"org/webrtc/CameraEnumerationAndroid:WebRtc.Android.CameraEnumerationAndroid",
				"org/webrtc/CameraEnumerationAndroid$CaptureFormat:WebRtc.Android.CameraEnumerationAndroid/CaptureFormat",
				"org/webrtc/CameraEnumerationAndroid$CaptureFormat$FramerateRange:WebRtc.Android.CameraEnumerationAndroid/CaptureFormat/FramerateRange",
				"org/webrtc/CameraSession$FailureType:WebRtc.Android.ICameraSession/FailureType",
				"org/webrtc/CameraVideoCapturer$CameraStatistics:WebRtc.Android.ICameraVideoCapturer/CameraStatistics",
				"org/webrtc/CandidatePairChangeEvent:WebRtc.Android.CandidatePairChangeEvent",
				"org/webrtc/ContextUtils:WebRtc.Android.ContextUtils",
				"org/webrtc/CryptoOptions:WebRtc.Android.CryptoOptions",
				"org/webrtc/CryptoOptions$Builder:WebRtc.Android.CryptoOptions/Builder",
				"org/webrtc/CryptoOptions$SFrame:WebRtc.Android.CryptoOptions/SFrame",
				"org/webrtc/CryptoOptions$Srtp:WebRtc.Android.CryptoOptions/Srtp",
				"org/webrtc/DataChannel:WebRtc.Android.DataChannel",
				"org/webrtc/DataChannel$Buffer:WebRtc.Android.DataChannel/Buffer",
				"org/webrtc/DataChannel$Init:WebRtc.Android.DataChannel/Init",
				"org/webrtc/DataChannel$State:WebRtc.Android.DataChannel/State",
				"org/webrtc/DefaultVideoDecoderFactory:WebRtc.Android.DefaultVideoDecoderFactory",
				"org/webrtc/DefaultVideoEncoderFactory:WebRtc.Android.DefaultVideoEncoderFactory",
				"org/webrtc/DtmfSender:WebRtc.Android.DtmfSender",
				"org/webrtc/EglBase$ConfigBuilder:WebRtc.Android.IEglBase/ConfigBuilder",
				"org/webrtc/EglRenderer:WebRtc.Android.EglRenderer",
				"org/webrtc/EglThread:WebRtc.Android.EglThread",
				"org/webrtc/EncodedImage:WebRtc.Android.EncodedImage",
				"org/webrtc/EncodedImage$Builder:WebRtc.Android.EncodedImage/Builder",
				"org/webrtc/EncodedImage$FrameType:WebRtc.Android.EncodedImage/VideoFrameType",
				"org/webrtc/Environment:WebRtc.Android.Environment",
				"org/webrtc/Environment$Builder:WebRtc.Android.Environment/Builder",
				"org/webrtc/FileVideoCapturer:WebRtc.Android.FileVideoCapturer",
				"org/webrtc/GlRectDrawer:WebRtc.Android.GlRectDrawer",
				"org/webrtc/GlShader:WebRtc.Android.GlShader",
				"org/webrtc/GlTextureFrameBuffer:WebRtc.Android.GlTextureFrameBuffer",
				"org/webrtc/GlUtil:WebRtc.Android.GlUtil",
				"org/webrtc/GlUtil$GlOutOfMemoryException:WebRtc.Android.GlUtil/GlOutOfMemoryException",
				"org/webrtc/HardwareVideoDecoderFactory:WebRtc.Android.HardwareVideoDecoderFactory",
				"org/webrtc/HardwareVideoEncoderFactory:WebRtc.Android.HardwareVideoEncoderFactory",
				"org/webrtc/IceCandidate:WebRtc.Android.IceCandidate",
				"org/webrtc/IceCandidateErrorEvent:WebRtc.Android.IceCandidateErrorEvent",
				"org/webrtc/JavaI420Buffer:WebRtc.Android.JavaI420Buffer",
				"org/webrtc/JniCommon:WebRtc.Android.JniCommon",
				"org/webrtc/LibaomAv1Encoder:WebRtc.Android.LibaomAv1Encoder",
				"org/webrtc/LibvpxVp8Decoder:WebRtc.Android.LibvpxVp8Decoder",
				"org/webrtc/LibvpxVp8Encoder:WebRtc.Android.LibvpxVp8Encoder",
				"org/webrtc/LibvpxVp9Decoder:WebRtc.Android.LibvpxVp9Decoder",
				"org/webrtc/LibvpxVp9Encoder:WebRtc.Android.LibvpxVp9Encoder",
				"org/webrtc/Logging:WebRtc.Android.Logging",
				"org/webrtc/Logging$Severity:WebRtc.Android.Logging/Severity",
				"org/webrtc/MediaConstraints:WebRtc.Android.MediaConstraints",
				"org/webrtc/MediaConstraints$KeyValuePair:WebRtc.Android.MediaConstraints/KeyValuePair",
				"org/webrtc/MediaSource:WebRtc.Android.MediaSource",
				"org/webrtc/MediaSource$State:WebRtc.Android.MediaSource/State",
				"org/webrtc/MediaStream:WebRtc.Android.MediaStream",
				"org/webrtc/MediaStreamTrack:WebRtc.Android.MediaStreamTrack",
				"org/webrtc/MediaStreamTrack$MediaType:WebRtc.Android.MediaStreamTrack/MediaType",
				"org/webrtc/MediaStreamTrack$State:WebRtc.Android.MediaStreamTrack/State",
				"org/webrtc/Metrics:WebRtc.Android.Metrics",
				"org/webrtc/Metrics$HistogramInfo:WebRtc.Android.Metrics/HistogramInfo",
				"org/webrtc/NV12Buffer:WebRtc.Android.NV12Buffer",
				"org/webrtc/NV21Buffer:WebRtc.Android.NV21Buffer",
				"org/webrtc/NetworkChangeDetector$ConnectionType:WebRtc.Android.INetworkChangeDetector/ConnectionType",
				"org/webrtc/NetworkChangeDetector$IPAddress:WebRtc.Android.INetworkChangeDetector/IPAddress",
				"org/webrtc/NetworkChangeDetector$NetworkInformation:WebRtc.Android.INetworkChangeDetector/NetworkInformation",
				"org/webrtc/NetworkChangeDetector$Observer:WebRtc.Android.INetworkChangeDetector/Observer",
				"org/webrtc/NetworkMonitor:WebRtc.Android.NetworkMonitor",
				"org/webrtc/NetworkMonitorAutoDetect:WebRtc.Android.NetworkMonitorAutoDetect",
				"org/webrtc/PeerConnection:WebRtc.Android.PeerConnection",
				"org/webrtc/PeerConnection$AdapterType:WebRtc.Android.PeerConnection/AdapterType",
				"org/webrtc/PeerConnection$BundlePolicy:WebRtc.Android.PeerConnection/BundlePolicy",
				"org/webrtc/PeerConnection$CandidateNetworkPolicy:WebRtc.Android.PeerConnection/CandidateNetworkPolicy",
				"org/webrtc/PeerConnection$ContinualGatheringPolicy:WebRtc.Android.PeerConnection/ContinualGatheringPolicy",
				"org/webrtc/PeerConnection$IceConnectionState:WebRtc.Android.PeerConnection/IceConnectionState",
				"org/webrtc/PeerConnection$IceGatheringState:WebRtc.Android.PeerConnection/IceGatheringState",
				"org/webrtc/PeerConnection$IceServer:WebRtc.Android.PeerConnection/IceServer",
				"org/webrtc/PeerConnection$IceServer$Builder:WebRtc.Android.PeerConnection/IceServer/Builder",
				"org/webrtc/PeerConnection$IceTransportsType:WebRtc.Android.PeerConnection/IceTransportsType",
				"org/webrtc/PeerConnection$KeyType:WebRtc.Android.PeerConnection/KeyType",
				"org/webrtc/PeerConnection$PeerConnectionState:WebRtc.Android.PeerConnection/PeerConnectionState",
				"org/webrtc/PeerConnection$PortPrunePolicy:WebRtc.Android.PeerConnection/PortPrunePolicy",
				"org/webrtc/PeerConnection$RTCConfiguration:WebRtc.Android.PeerConnection/RTCConfiguration",
				"org/webrtc/PeerConnection$RtcpMuxPolicy:WebRtc.Android.PeerConnection/RtcpMuxPolicy",
				"org/webrtc/PeerConnection$SdpSemantics:WebRtc.Android.PeerConnection/SdpSemantics",
				"org/webrtc/PeerConnection$SignalingState:WebRtc.Android.PeerConnection/SignalingState",
				"org/webrtc/PeerConnection$TcpCandidatePolicy:WebRtc.Android.PeerConnection/TcpCandidatePolicy",
				"org/webrtc/PeerConnection$TlsCertPolicy:WebRtc.Android.PeerConnection/TlsCertPolicy",
				"org/webrtc/PeerConnectionDependencies:WebRtc.Android.PeerConnectionDependencies",
				"org/webrtc/PeerConnectionDependencies$Builder:WebRtc.Android.PeerConnectionDependencies/Builder",
				"org/webrtc/PeerConnectionFactory:WebRtc.Android.PeerConnectionFactory",
				"org/webrtc/PeerConnectionFactory$Builder:WebRtc.Android.PeerConnectionFactory/Builder",
				"org/webrtc/PeerConnectionFactory$InitializationOptions:WebRtc.Android.PeerConnectionFactory/InitializationOptions",
				"org/webrtc/PeerConnectionFactory$InitializationOptions$Builder:WebRtc.Android.PeerConnectionFactory/InitializationOptions/Builder",
				"org/webrtc/PeerConnectionFactory$Options:WebRtc.Android.PeerConnectionFactory/Options",
				"org/webrtc/PlatformSoftwareVideoDecoderFactory:WebRtc.Android.PlatformSoftwareVideoDecoderFactory",
				"org/webrtc/RTCStats:WebRtc.Android.RTCStats",
				"org/webrtc/RTCStatsReport:WebRtc.Android.RTCStatsReport",
				"org/webrtc/RenderSynchronizer:WebRtc.Android.RenderSynchronizer",
				"org/webrtc/RendererCommon:WebRtc.Android.RendererCommon",
				"org/webrtc/RendererCommon$ScalingType:WebRtc.Android.RendererCommon/ScalingType",
				"org/webrtc/RendererCommon$VideoLayoutMeasure:WebRtc.Android.RendererCommon/VideoLayoutMeasure",
				"org/webrtc/RtcCertificatePem:WebRtc.Android.RtcCertificatePem",
				"org/webrtc/RtcError:WebRtc.Android.RtcError",
				"org/webrtc/RtcException:WebRtc.Android.RtcException",
				"org/webrtc/RtpCapabilities:WebRtc.Android.RtpCapabilities",
				"org/webrtc/RtpCapabilities$CodecCapability:WebRtc.Android.RtpCapabilities/CodecCapability",
				"org/webrtc/RtpCapabilities$HeaderExtensionCapability:WebRtc.Android.RtpCapabilities/HeaderExtensionCapability",
				"org/webrtc/RtpParameters:WebRtc.Android.RtpParameters",
				"org/webrtc/RtpParameters$Codec:WebRtc.Android.RtpParameters/Codec",
				"org/webrtc/RtpParameters$DegradationPreference:WebRtc.Android.RtpParameters/DegradationPreference",
				"org/webrtc/RtpParameters$Encoding:WebRtc.Android.RtpParameters/Encoding",
				"org/webrtc/RtpParameters$HeaderExtension:WebRtc.Android.RtpParameters/HeaderExtension",
				"org/webrtc/RtpParameters$Rtcp:WebRtc.Android.RtpParameters/Rtcp",
				"org/webrtc/RtpReceiver:WebRtc.Android.RtpReceiver",
				"org/webrtc/RtpSender:WebRtc.Android.RtpSender",
				"org/webrtc/RtpTransceiver:WebRtc.Android.RtpTransceiver",
				"org/webrtc/RtpTransceiver$RtpTransceiverDirection:WebRtc.Android.RtpTransceiver/RtpTransceiverDirection",
				"org/webrtc/RtpTransceiver$RtpTransceiverInit:WebRtc.Android.RtpTransceiver/RtpTransceiverInit",
				"org/webrtc/ScreenCapturerAndroid:WebRtc.Android.ScreenCapturerAndroid",
				"org/webrtc/SessionDescription:WebRtc.Android.SessionDescription",
				"org/webrtc/SessionDescription$Type:WebRtc.Android.SessionDescription/SdpType",
				"org/webrtc/Size:WebRtc.Android.Size",
				"org/webrtc/SoftwareVideoDecoderFactory:WebRtc.Android.SoftwareVideoDecoderFactory",
				"org/webrtc/SoftwareVideoEncoderFactory:WebRtc.Android.SoftwareVideoEncoderFactory",
				"org/webrtc/StatsReport:WebRtc.Android.StatsReport",
				"org/webrtc/StatsReport$Value:WebRtc.Android.StatsReport/Value",
				"org/webrtc/SurfaceEglRenderer:WebRtc.Android.SurfaceEglRenderer",
				"org/webrtc/SurfaceTextureHelper:WebRtc.Android.SurfaceTextureHelper",
				"org/webrtc/SurfaceViewRenderer:WebRtc.Android.SurfaceViewRenderer",
				"org/webrtc/TextureBufferImpl:WebRtc.Android.TextureBufferImpl",
				"org/webrtc/ThreadUtils:WebRtc.Android.ThreadUtils",
				"org/webrtc/ThreadUtils$ThreadChecker:WebRtc.Android.ThreadUtils/ThreadChecker",
				"org/webrtc/TimestampAligner:WebRtc.Android.TimestampAligner",
				"org/webrtc/TurnCustomizer:WebRtc.Android.TurnCustomizer",
				"org/webrtc/VideoCodecInfo:WebRtc.Android.VideoCodecInfo",
				"org/webrtc/VideoCodecStatus:WebRtc.Android.VideoCodecStatus",
				"org/webrtc/VideoDecoder$DecodeInfo:WebRtc.Android.IVideoDecoder/DecodeInfo",
				"org/webrtc/VideoDecoder$Settings:WebRtc.Android.IVideoDecoder/Settings",
				"org/webrtc/VideoDecoderFallback:WebRtc.Android.VideoDecoderFallback",
				"org/webrtc/VideoEncoder$BitrateAllocation:WebRtc.Android.IVideoEncoder/BitrateAllocation",
				"org/webrtc/VideoEncoder$Capabilities:WebRtc.Android.IVideoEncoder/Capabilities",
				"org/webrtc/VideoEncoder$CodecSpecificInfo:WebRtc.Android.IVideoEncoder/CodecSpecificInfo",
				"org/webrtc/VideoEncoder$CodecSpecificInfoAV1:WebRtc.Android.IVideoEncoder/CodecSpecificInfoAV1",
				"org/webrtc/VideoEncoder$CodecSpecificInfoH264:WebRtc.Android.IVideoEncoder/CodecSpecificInfoH264",
				"org/webrtc/VideoEncoder$CodecSpecificInfoVP8:WebRtc.Android.IVideoEncoder/CodecSpecificInfoVP8",
				"org/webrtc/VideoEncoder$CodecSpecificInfoVP9:WebRtc.Android.IVideoEncoder/CodecSpecificInfoVP9",
				"org/webrtc/VideoEncoder$EncodeInfo:WebRtc.Android.IVideoEncoder/EncodeInfo",
				"org/webrtc/VideoEncoder$EncoderInfo:WebRtc.Android.IVideoEncoder/EncoderInfo",
				"org/webrtc/VideoEncoder$RateControlParameters:WebRtc.Android.IVideoEncoder/RateControlParameters",
				"org/webrtc/VideoEncoder$ResolutionBitrateLimits:WebRtc.Android.IVideoEncoder/ResolutionBitrateLimits",
				"org/webrtc/VideoEncoder$ScalingSettings:WebRtc.Android.IVideoEncoder/ScalingSettings",
				"org/webrtc/VideoEncoder$Settings:WebRtc.Android.IVideoEncoder/Settings",
				"org/webrtc/VideoEncoderFallback:WebRtc.Android.VideoEncoderFallback",
				"org/webrtc/VideoFileRenderer:WebRtc.Android.VideoFileRenderer",
				"org/webrtc/VideoFrame:WebRtc.Android.VideoFrame",
				"org/webrtc/VideoFrame$TextureBuffer$Type:WebRtc.Android.VideoFrame/ITextureBuffer/Type",
				"org/webrtc/VideoFrameDrawer:WebRtc.Android.VideoFrameDrawer",
				"org/webrtc/VideoProcessor$FrameAdaptationParameters:WebRtc.Android.IVideoProcessor/FrameAdaptationParameters",
				"org/webrtc/VideoSource:WebRtc.Android.VideoSource",
				"org/webrtc/VideoSource$AspectRatio:WebRtc.Android.VideoSource/AspectRatio",
				"org/webrtc/VideoTrack:WebRtc.Android.VideoTrack",
				"org/webrtc/WrappedNativeVideoDecoder:WebRtc.Android.WrappedNativeVideoDecoder",
				"org/webrtc/WrappedNativeVideoEncoder:WebRtc.Android.WrappedNativeVideoEncoder",
				"org/webrtc/YuvConverter:WebRtc.Android.YuvConverter",
				"org/webrtc/YuvHelper:WebRtc.Android.YuvHelper",
			};
			// Any org/webrtc class without an entry yields null. For example, the outer
			// CameraSession interface has no line of its own; only CameraSession$FailureType is
			// listed.
			return Lookup (package_org_webrtc_mappings, klass);
		}

		/// <summary>
		/// Same pattern as lookup_org_webrtc_package, applied to the smaller audio table. klass
		/// keeps its full prefix, e.g. "org/webrtc/audio/JavaAudioDeviceModule$Builder".
		/// </summary>
		static Type? lookup_org_webrtc_audio_package (string klass)
		{
			// Managed names here live in the WebRtc.Android.Audio namespace. The nested Java
			// classes of JavaAudioDeviceModule map to managed types nested under
			// JavaAudioDeviceModule, written with '/'.
			package_org_webrtc_audio_mappings ??= new[] {
				"org/webrtc/audio/JavaAudioDeviceModule:WebRtc.Android.Audio.JavaAudioDeviceModule",
				"org/webrtc/audio/JavaAudioDeviceModule$AudioRecordStartErrorCode:WebRtc.Android.Audio.JavaAudioDeviceModule/AudioRecordStartErrorCode",
				"org/webrtc/audio/JavaAudioDeviceModule$AudioSamples:WebRtc.Android.Audio.JavaAudioDeviceModule/AudioSamples",
				"org/webrtc/audio/JavaAudioDeviceModule$AudioTrackStartErrorCode:WebRtc.Android.Audio.JavaAudioDeviceModule/AudioTrackStartErrorCode",
				"org/webrtc/audio/JavaAudioDeviceModule$Builder:WebRtc.Android.Audio.JavaAudioDeviceModule/Builder",
				"org/webrtc/audio/WebRtcAudioUtils:WebRtc.Android.Audio.WebRtcAudioUtils",
			};
			// An audio-package class not listed above yields null, the same outcome as in the main
			// package.
			return Lookup (package_org_webrtc_audio_mappings, klass);
		}
	}
}
