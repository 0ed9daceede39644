/*
 * Describes one mobile application error report as a protobuf-net message: three nested header
 * messages, many optional scalar fields about the app, build and device, and six repeated
 * collections that each sit inside a small wrapper message. Each optional scalar field has a
 * private backing field that is null while unset. Its getter returns "" or the type's default in
 * that case, protobuf-net calls ShouldSerializeX by name to decide whether to write the field, and
 * ResetX returns it to unset. Field numbers from the wire that the class does not declare are kept
 * in the extension data and written out again.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using proto.com.solrolin.events.mobile;
namespace proto.com.solrolin.events {
	[global::ProtoBuf.ProtoContractAttribute()]
	public class MobileApplicationErrorEvent : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stores wire fields whose numbers this class does not declare. It stays null until
		/// protobuf-net meets such a field or a caller asks with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		/// <summary>
		/// This is an explicit interface implementation, so it can only be reached through
		/// IExtensible. Extensible.GetExtensionObject creates the storage lazily through the ref
		/// parameter.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// protobuf-net needs this parameterless constructor to build an instance while reading. A
		/// new instance starts with every nullable-backed scalar field unset and every nested
		/// message null.
		/// </summary>
		public MobileApplicationErrorEvent() {}

		/// <summary>
		/// Nested message fields have no ShouldSerialize pair. A null value is the unset state, and
		/// protobuf-net skips it when writing.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"header", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.EventHeader header { get; set; }

		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"requestHeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.UserRequestHeader requestHeader { get; set; }

		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"mobileHeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.MobileHeader mobileHeader { get; set; }

		/// <summary>
		/// Every string field follows this pattern. A null backing field means unset. For example,
		/// setting mobileApplicationName to "" makes ShouldSerializemobileApplicationName return
		/// true, so field 4 is written with zero length. After ResetmobileApplicationName the
		/// getter still returns "", but nothing is written.
		/// </summary>
		private string __pbn__mobileApplicationName;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"mobileApplicationName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string mobileApplicationName
		{
			// Callers never get null from this getter, so reading the property cannot tell unset
			// from empty. ShouldSerializemobileApplicationName is the only way to see the
			// difference.
			get { return __pbn__mobileApplicationName ?? ""; }
			// Assigning null is accepted and has the same effect as ResetmobileApplicationName.
			set { __pbn__mobileApplicationName = value; }
		}
		/// <summary>
		/// protobuf-net finds this method by its name. It is true only when a value has been
		/// assigned, including "".
		/// </summary>
		public bool ShouldSerializemobileApplicationName() => __pbn__mobileApplicationName != default(string);
		public void ResetmobileApplicationName() => __pbn__mobileApplicationName = default(string);

		/// <summary>
		/// The "= default" initializer leaves the field null, the same as the other string backing
		/// fields that have no initializer.
		/// </summary>
		private string __pbn__buildNumber = default;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"buildNumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string buildNumber
		{
			get { return __pbn__buildNumber ?? ""; }
			set { __pbn__buildNumber = value; }
		}
		public bool ShouldSerializebuildNumber() => __pbn__buildNumber != default(string);
		public void ResetbuildNumber() => __pbn__buildNumber = default(string);

		private string __pbn__carrierName;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"carrierName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string carrierName
		{
			get { return __pbn__carrierName ?? ""; }
			set { __pbn__carrierName = value; }
		}
		public bool ShouldSerializecarrierName() => __pbn__carrierName != default(string);
		public void ResetcarrierName() => __pbn__carrierName = default(string);

		private string __pbn__deviceID;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"deviceID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string deviceID
		{
			get { return __pbn__deviceID ?? ""; }
			set { __pbn__deviceID = value; }
		}
		public bool ShouldSerializedeviceID() => __pbn__deviceID != default(string);
		public void ResetdeviceID() => __pbn__deviceID = default(string);

		private string __pbn__connectionType;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"connectionType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string connectionType
		{
			get { return __pbn__connectionType ?? ""; }
			set { __pbn__connectionType = value; }
		}
		public bool ShouldSerializeconnectionType() => __pbn__connectionType != default(string);
		public void ResetconnectionType() => __pbn__connectionType = default(string);

		/// <summary>
		/// This class only carries the string. It does no compression or decoding, and it does not
		/// tie this field to the enum in field 10; that link is up to the code that sets or reads
		/// both.
		/// </summary>
		private string __pbn__rawCrashData;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"rawCrashData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string rawCrashData
		{
			get { return __pbn__rawCrashData ?? ""; }
			set { __pbn__rawCrashData = value; }
		}
		public bool ShouldSerializerawCrashData() => __pbn__rawCrashData != default(string);
		public void ResetrawCrashData() => __pbn__rawCrashData = default(string);

		/// <summary>
		/// Enum fields use a nullable backing value. While unset, the getter returns the enum's
		/// zero value, so reading zero does not prove the sender set it.
		/// </summary>
		private proto.com.solrolin.events.RawCrashDataCompressionType? __pbn__rawCrashDataCompressionType;
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"rawCrashDataCompressionType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.RawCrashDataCompressionType rawCrashDataCompressionType
		{
			get { return __pbn__rawCrashDataCompressionType ?? default(proto.com.solrolin.events.RawCrashDataCompressionType); }
			set { __pbn__rawCrashDataCompressionType = value; }
		}
		/// <summary>
		/// Writing depends only on whether a value was assigned. An explicit assignment of the
		/// enum's zero value is still written as field 10.
		/// </summary>
		public bool ShouldSerializerawCrashDataCompressionType() => __pbn__rawCrashDataCompressionType != null;
		public void ResetrawCrashDataCompressionType() => __pbn__rawCrashDataCompressionType = null;

		private string __pbn__errorSummary;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"errorSummary", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string errorSummary
		{
			get { return __pbn__errorSummary ?? ""; }
			set { __pbn__errorSummary = value; }
		}
		public bool ShouldSerializeerrorSummary() => __pbn__errorSummary != default(string);
		public void ReseterrorSummary() => __pbn__errorSummary = default(string);

		/// <summary>
		/// Same nullable-enum pattern as field 10. After ReseterrorType the getter reports the zero
		/// value and field 12 is left out.
		/// </summary>
		private proto.com.solrolin.events.ErrorType? __pbn__errorType;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"errorType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.ErrorType errorType
		{
			get { return __pbn__errorType ?? default(proto.com.solrolin.events.ErrorType); }
			set { __pbn__errorType = value; }
		}
		public bool ShouldSerializeerrorType() => __pbn__errorType != null;
		public void ReseterrorType() => __pbn__errorType = null;

		private proto.com.solrolin.events.ApplicationBuildType? __pbn__applicationBuildType;
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name=@"applicationBuildType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.ApplicationBuildType applicationBuildType
		{
			get { return __pbn__applicationBuildType ?? default(proto.com.solrolin.events.ApplicationBuildType); }
			set { __pbn__applicationBuildType = value; }
		}
		public bool ShouldSerializeapplicationBuildType() => __pbn__applicationBuildType != null;
		public void ResetapplicationBuildType() => __pbn__applicationBuildType = null;

		/// <summary>
		/// Repeated data is wrapped: the property holds a message whose field 1 is the list. A null
		/// wrapper means field 14 is not written. A wrapper with an empty list is written as an
		/// empty nested message, so a reader can tell "sent with no entries" from "not sent".
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name=@"applicationLogs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.MobileApplicationErrorEvent.ApplicationLogsWrapper applicationLogs { get; set; }

		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name=@"crashHints", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.MobileApplicationErrorEvent.CrashHintsWrapper crashHints { get; set; }

		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name=@"minificationMechanisms", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.MobileApplicationErrorEvent.MinificationMechanismsWrapper minificationMechanisms { get; set; }

		/// <summary>
		/// This wrapper type is the one nested in this class, not
		/// MobileApplicationThreadSnapshot.StackTraceWrapper, although both hold
		/// MobileApplicationStackFrame lists.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name=@"stackTrace", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.MobileApplicationErrorEvent.StackTraceWrapper stackTrace { get; set; }

		[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name=@"threadSnapshots", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.MobileApplicationErrorEvent.ThreadSnapshotsWrapper threadSnapshots { get; set; }

		/// <summary>
		/// ZigZag maps signed values to unsigned before varint encoding, so small negative numbers
		/// stay short. For example, 0 becomes 0, -1 becomes 1 and 1 becomes 2. Nothing here checks
		/// the range or the unit of the timestamp.
		/// </summary>
		private long? __pbn__errorTimestamp;
		[global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name=@"errorTimestamp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long errorTimestamp
		{
			get { return __pbn__errorTimestamp ?? default(long); }
			set { __pbn__errorTimestamp = value; }
		}
		public bool ShouldSerializeerrorTimestamp() => __pbn__errorTimestamp != null;
		public void ReseterrorTimestamp() => __pbn__errorTimestamp = null;

		/// <summary>
		/// Because the backing field is bool?, an explicit false is written as field 20, while an
		/// unset value is omitted. Both read back as false through the getter.
		/// </summary>
		private bool? __pbn__userHasRootAccess;
		[global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name=@"userHasRootAccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool userHasRootAccess
		{
			get { return __pbn__userHasRootAccess ?? default(bool); }
			set { __pbn__userHasRootAccess = value; }
		}
		public bool ShouldSerializeuserHasRootAccess() => __pbn__userHasRootAccess != null;
		public void ResetuserHasRootAccess() => __pbn__userHasRootAccess = null;

		private string __pbn__appDistributionBuildVariant;
		[global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name=@"appDistributionBuildVariant", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string appDistributionBuildVariant
		{
			get { return __pbn__appDistributionBuildVariant ?? ""; }
			set { __pbn__appDistributionBuildVariant = value; }
		}
		public bool ShouldSerializeappDistributionBuildVariant() => __pbn__appDistributionBuildVariant != default(string);
		public void ResetappDistributionBuildVariant() => __pbn__appDistributionBuildVariant = default(string);

		private proto.com.solrolin.events.mobile.DeviceOrientation? __pbn__deviceOrientation;
		[global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name=@"deviceOrientation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.mobile.DeviceOrientation deviceOrientation
		{
			get { return __pbn__deviceOrientation ?? default(proto.com.solrolin.events.mobile.DeviceOrientation); }
			set { __pbn__deviceOrientation = value; }
		}
		public bool ShouldSerializedeviceOrientation() => __pbn__deviceOrientation != null;
		public void ResetdeviceOrientation() => __pbn__deviceOrientation = null;

		private proto.com.solrolin.events.mobile.ApplicationVisibilityStatus? __pbn__applicationVisibilityStatus;
		[global::ProtoBuf.ProtoMemberAttribute(23, IsRequired = false, Name=@"applicationVisibilityStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.mobile.ApplicationVisibilityStatus applicationVisibilityStatus
		{
			get { return __pbn__applicationVisibilityStatus ?? default(proto.com.solrolin.events.mobile.ApplicationVisibilityStatus); }
			set { __pbn__applicationVisibilityStatus = value; }
		}
		public bool ShouldSerializeapplicationVisibilityStatus() => __pbn__applicationVisibilityStatus != null;
		public void ResetapplicationVisibilityStatus() => __pbn__applicationVisibilityStatus = null;

		/// <summary>
		/// With DataFormat.Default a double is written as a fixed 64-bit value. No range is
		/// enforced on the level.
		/// </summary>
		private double? __pbn__batteryLevel;
		[global::ProtoBuf.ProtoMemberAttribute(24, IsRequired = false, Name=@"batteryLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public double batteryLevel
		{
			get { return __pbn__batteryLevel ?? default(double); }
			set { __pbn__batteryLevel = value; }
		}
		public bool ShouldSerializebatteryLevel() => __pbn__batteryLevel != null;
		public void ResetbatteryLevel() => __pbn__batteryLevel = null;

		private string __pbn__deviceLocale;
		[global::ProtoBuf.ProtoMemberAttribute(25, IsRequired = false, Name=@"deviceLocale", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string deviceLocale
		{
			get { return __pbn__deviceLocale ?? ""; }
			set { __pbn__deviceLocale = value; }
		}
		public bool ShouldSerializedeviceLocale() => __pbn__deviceLocale != default(string);
		public void ResetdeviceLocale() => __pbn__deviceLocale = default(string);

		private long? __pbn__availableDiskSpace;
		/// <summary>
		/// The same ZigZag long pattern as errorTimestamp. Nothing requires non-negative values, or
		/// requires freeDeviceMemory to be at most totalDeviceMemory.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(26, IsRequired = false, Name=@"availableDiskSpace", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long availableDiskSpace
		{
			get { return __pbn__availableDiskSpace ?? default(long); }
			set { __pbn__availableDiskSpace = value; }
		}
		public bool ShouldSerializeavailableDiskSpace() => __pbn__availableDiskSpace != null;
		public void ResetavailableDiskSpace() => __pbn__availableDiskSpace = null;

		private long? __pbn__freeDeviceMemory;
		[global::ProtoBuf.ProtoMemberAttribute(27, IsRequired = false, Name=@"freeDeviceMemory", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long freeDeviceMemory
		{
			get { return __pbn__freeDeviceMemory ?? default(long); }
			set { __pbn__freeDeviceMemory = value; }
		}
		public bool ShouldSerializefreeDeviceMemory() => __pbn__freeDeviceMemory != null;
		public void ResetfreeDeviceMemory() => __pbn__freeDeviceMemory = null;

		private long? __pbn__totalDeviceMemory;
		[global::ProtoBuf.ProtoMemberAttribute(28, IsRequired = false, Name=@"totalDeviceMemory", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public long totalDeviceMemory
		{
			get { return __pbn__totalDeviceMemory ?? default(long); }
			set { __pbn__totalDeviceMemory = value; }
		}
		public bool ShouldSerializetotalDeviceMemory() => __pbn__totalDeviceMemory != null;
		public void ResettotalDeviceMemory() => __pbn__totalDeviceMemory = null;

		private string __pbn__cpuArchitecture;
		[global::ProtoBuf.ProtoMemberAttribute(29, IsRequired = false, Name=@"cpuArchitecture", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string cpuArchitecture
		{
			get { return __pbn__cpuArchitecture ?? ""; }
			set { __pbn__cpuArchitecture = value; }
		}
		public bool ShouldSerializecpuArchitecture() => __pbn__cpuArchitecture != default(string);
		public void ResetcpuArchitecture() => __pbn__cpuArchitecture = default(string);

		/// <summary>
		/// Follows the same wrapper pattern as the other repeated fields. A null wrapper omits
		/// field 30.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(30, IsRequired = false, Name=@"mobileLixTreatmentRecords", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.MobileApplicationErrorEvent.MobileLixTreatmentRecordsWrapper mobileLixTreatmentRecords { get; set; }

		/// <summary>
		/// Same bool? pattern as userHasRootAccess: an explicit false is sent, and an unset value
		/// is not.
		/// </summary>
		private bool? __pbn__crashOnLaunch;
		[global::ProtoBuf.ProtoMemberAttribute(31, IsRequired = false, Name=@"crashOnLaunch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool crashOnLaunch
		{
			get { return __pbn__crashOnLaunch ?? default(bool); }
			set { __pbn__crashOnLaunch = value; }
		}
		public bool ShouldSerializecrashOnLaunch() => __pbn__crashOnLaunch != null;
		public void ResetcrashOnLaunch() => __pbn__crashOnLaunch = null;

		/// <summary>
		/// Unlike the other scalar fields, this property has no nullable backing field and no
		/// ShouldSerialize pair. protobuf-net decides from the value itself whether field 32 is
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(32, IsRequired = false, Name=@"crashLoopSeriesID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public fixed_16 crashLoopSeriesID { get; set; }

		/// <summary>
		/// Each wrapper starts with a non-null empty list, so callers can Add at once without
		/// allocating. When reading, protobuf-net fills the list the wrapper already holds.
		/// </summary>
		[global::ProtoBuf.ProtoContractAttribute()]
		public class ApplicationLogsWrapper : global::ProtoBuf.IExtensible
		{
			private global::ProtoBuf.IExtension __pbn__extensionData;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			/// <summary>
			/// Strings cannot be packed, so each log line is written as its own field 1 entry, in
			/// list order. Setting items to null leaves nothing to write.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"items")]
			public List<string> items { get; set; } = new List<string>();
		}

		[global::ProtoBuf.ProtoContractAttribute()]
		public class CrashHintsWrapper : global::ProtoBuf.IExtensible
		{
			private global::ProtoBuf.IExtension __pbn__extensionData;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			/// <summary>
			/// Each crash hint is a message, written as a separate length-prefixed field 1 entry.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"items")]
			public List<MobileApplicationCrashHint> items { get; set; } = new List<MobileApplicationCrashHint>();
		}

		[global::ProtoBuf.ProtoContractAttribute()]
		public class MinificationMechanismsWrapper : global::ProtoBuf.IExtensible
		{
			private global::ProtoBuf.IExtension __pbn__extensionData;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			/// <summary>
			/// IsPacked writes all values as one length-delimited block. For example, three values
			/// that are each below 128 take 5 bytes: one tag byte, one length byte and three value
			/// bytes. Written unpacked they would take six bytes.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, IsPacked = true, Name=@"items")]
			public List<MinificationMechanism> items { get; set; } = new List<MinificationMechanism>();
		}

		[global::ProtoBuf.ProtoContractAttribute()]
		public class StackTraceWrapper : global::ProtoBuf.IExtensible
		{
			private global::ProtoBuf.IExtension __pbn__extensionData;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			/// <summary>
			/// Frames go on the wire in list order and are read back in that same order. Any
			/// meaning given to that order is up to the code that fills the list.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"items")]
			public List<MobileApplicationStackFrame> items { get; set; } = new List<MobileApplicationStackFrame>();
		}

		[global::ProtoBuf.ProtoContractAttribute()]
		public class ThreadSnapshotsWrapper : global::ProtoBuf.IExtensible
		{
			private global::ProtoBuf.IExtension __pbn__extensionData;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			/// <summary>
			/// Each snapshot is a nested message carrying its own stack trace wrapper, so the
			/// frames in this collection sit two wrapper levels below the event.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"items")]
			public List<MobileApplicationThreadSnapshot> items { get; set; } = new List<MobileApplicationThreadSnapshot>();
		}

		[global::ProtoBuf.ProtoContractAttribute()]
		public class MobileLixTreatmentRecordsWrapper : global::ProtoBuf.IExtensible
		{
			private global::ProtoBuf.IExtension __pbn__extensionData;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			/// <summary>
			/// The element type comes from the separately imported mobile namespace. Like the other
			/// wrappers, this one is omitted when it is null.
			/// </summary>
			[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"items")]
			public List<proto.com.solrolin.events.mobile.MobileApplicationLixTreatment> items { get; set; } = new List<proto.com.solrolin.events.mobile.MobileApplicationLixTreatment>();
		}
	}
}
