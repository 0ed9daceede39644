/*
 * Describes a header of device and app details as a protobuf-net message, which
 * MobileApplicationErrorEvent carries in its field 3. All twelve fields are optional and
 * null-backed: string getters fall back to "", and bool and enum getters fall back to their zero
 * value. ShouldSerializeX and ResetX let callers test and clear whether a field is written. Here
 * connectionType is an enum at field 12, while MobileApplicationErrorEvent keeps its own string
 * connectionType at field 8; the two are independent, and nothing shown copies one into the other.
 */
using System.ComponentModel;
using ProtoBuf;
namespace proto.com.solrolin.events {
	[global::ProtoBuf.ProtoContractAttribute()]
	public class MobileHeader : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Keeps undeclared wire fields so that they are written out again unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// protobuf-net uses this parameterless constructor while reading. Every field starts
		/// unset, so a new header has nothing to write apart from extension data.
		/// </summary>
		public MobileHeader() {}

		/// <summary>
		/// A null backing field means unset. Assigning "" makes ShouldSerializeosName true, so an
		/// empty field 1 is written.
		/// </summary>
		private string __pbn__osName;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"osName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string osName
		{
			get { return __pbn__osName ?? ""; }
			set { __pbn__osName = value; }
		}
		public bool ShouldSerializeosName() => __pbn__osName != default(string);
		public void ResetosName() => __pbn__osName = default(string);

		private string __pbn__osVersion;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"osVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string osVersion
		{
			get { return __pbn__osVersion ?? ""; }
			set { __pbn__osVersion = value; }
		}
		public bool ShouldSerializeosVersion() => __pbn__osVersion != default(string);
		public void ResetosVersion() => __pbn__osVersion = default(string);

		private string __pbn__deviceModel;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string deviceModel
		{
			get { return __pbn__deviceModel ?? ""; }
			set { __pbn__deviceModel = value; }
		}
		public bool ShouldSerializedeviceModel() => __pbn__deviceModel != default(string);
		public void ResetdeviceModel() => __pbn__deviceModel = default(string);

		/// <summary>
		/// appVersion, appMarketingVersion, appVendorVersion and appVendorVersionShort are four
		/// independent string fields. Nothing here checks or derives one from another.
		/// </summary>
		private string __pbn__appVersion;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"appVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string appVersion
		{
			get { return __pbn__appVersion ?? ""; }
			set { __pbn__appVersion = value; }
		}
		public bool ShouldSerializeappVersion() => __pbn__appVersion != default(string);
		public void ResetappVersion() => __pbn__appVersion = default(string);

		/// <summary>
		/// advertiserId and vendorId follow the usual string pattern, and nothing here checks their
		/// format. A Reset call removes them from the output entirely.
		/// </summary>
		private string __pbn__advertiserId;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"advertiserId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string advertiserId
		{
			get { return __pbn__advertiserId ?? ""; }
			set { __pbn__advertiserId = value; }
		}
		public bool ShouldSerializeadvertiserId() => __pbn__advertiserId != default(string);
		public void ResetadvertiserId() => __pbn__advertiserId = default(string);

		private string __pbn__vendorId;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"vendorId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string vendorId
		{
			get { return __pbn__vendorId ?? ""; }
			set { __pbn__vendorId = value; }
		}
		public bool ShouldSerializevendorId() => __pbn__vendorId != default(string);
		public void ResetvendorId() => __pbn__vendorId = default(string);

		/// <summary>
		/// While unset, the getter returns false, which looks the same as an explicit false. Only
		/// ShouldSerializeisAdTrackingLimited shows whether field 7 will be written.
		/// </summary>
		private bool? __pbn__isAdTrackingLimited;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"isAdTrackingLimited", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isAdTrackingLimited
		{
			get { return __pbn__isAdTrackingLimited ?? default(bool); }
			set { __pbn__isAdTrackingLimited = value; }
		}
		public bool ShouldSerializeisAdTrackingLimited() => __pbn__isAdTrackingLimited != null;
		public void ResetisAdTrackingLimited() => __pbn__isAdTrackingLimited = null;

		private string __pbn__appMarketingVersion;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"appMarketingVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string appMarketingVersion
		{
			get { return __pbn__appMarketingVersion ?? ""; }
			set { __pbn__appMarketingVersion = value; }
		}
		public bool ShouldSerializeappMarketingVersion() => __pbn__appMarketingVersion != default(string);
		public void ResetappMarketingVersion() => __pbn__appMarketingVersion = default(string);

		private string __pbn__appVendorVersion;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"appVendorVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string appVendorVersion
		{
			get { return __pbn__appVendorVersion ?? ""; }
			set { __pbn__appVendorVersion = value; }
		}
		public bool ShouldSerializeappVendorVersion() => __pbn__appVendorVersion != default(string);
		public void ResetappVendorVersion() => __pbn__appVendorVersion = default(string);

		private string __pbn__appVendorVersionShort;
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"appVendorVersionShort", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string appVendorVersionShort
		{
			get { return __pbn__appVendorVersionShort ?? ""; }
			set { __pbn__appVendorVersionShort = value; }
		}
		public bool ShouldSerializeappVendorVersionShort() => __pbn__appVendorVersionShort != default(string);
		public void ResetappVendorVersionShort() => __pbn__appVendorVersionShort = default(string);

		/// <summary>
		/// Nullable enum backing: an explicit assignment of the zero value is still written as
		/// field 11, while an unset value is omitted and reads back as zero.
		/// </summary>
		private proto.com.solrolin.events.NativeApplicationState? __pbn__appState;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"appState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.NativeApplicationState appState
		{
			get { return __pbn__appState ?? default(proto.com.solrolin.events.NativeApplicationState); }
			set { __pbn__appState = value; }
		}
		public bool ShouldSerializeappState() => __pbn__appState != null;
		public void ResetappState() => __pbn__appState = null;

		/// <summary>
		/// Same nullable-enum pattern as appState. ResetconnectionType clears field 12 without
		/// touching the string connectionType on the event.
		/// </summary>
		private proto.com.solrolin.events.MobileConnectionType? __pbn__connectionType;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"connectionType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.MobileConnectionType connectionType
		{
			get { return __pbn__connectionType ?? default(proto.com.solrolin.events.MobileConnectionType); }
			set { __pbn__connectionType = value; }
		}
		public bool ShouldSerializeconnectionType() => __pbn__connectionType != null;
		public void ResetconnectionType() => __pbn__connectionType = null;
	}
}
