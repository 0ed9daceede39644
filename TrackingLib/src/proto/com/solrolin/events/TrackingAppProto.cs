/*
 * Defines protobuf-net message contracts for trace context, mobile app activation events, and
 * message received and action events, which a ProtoBuf serializer converts to and from the binary
 * wire format. Each class marks its properties with ProtoMember tag numbers. Those numbers, not
 * the property names or their declaration order, identify fields on the wire, so they must stay
 * fixed once data has been written. Scalar and string fields keep a nullable backing field so that
 * "never set" differs from "set to the default", and each has a ShouldSerializeX method that lets
 * the serializer skip unset fields. Every class also carries an extension slot for unrecognized
 * fields, and the event messages reference header and settings types declared elsewhere.
 */
using ProtoBuf;
using ProtoBuf.Reflection;
using proto.com.solrolin.events.mobile;
using System.Collections.Generic;

namespace proto.com.solrolin.events
{
    /// <summary>
    /// Trace context in which every field is optional on the wire. The nested ContextWrapper lets
    /// context be missing entirely rather than only empty.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class TraceData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields whose tags this class does not declare. They are captured during
        /// deserialization so they are written back out when the object is serialized again,
        /// instead of being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;

        /// <summary>
        /// Explicit interface implementation that protobuf-net calls. With createIfMissing false it
        /// can return null when nothing is stored; with true it allocates the extension store on
        /// first use.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Has no presence tracking: the field is written whenever the property is non-null and
        /// left out when it is null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public fixed_16 treeId { get; set; }

        /// <summary>
        /// Null means unset. The getter then reports 0, so a caller that must tell 0 from absent
        /// has to call ShouldSerializerequestId.
        /// </summary>
        private int? __pbn__requestId;
        /// <summary>
        /// ZigZag maps signed values onto unsigned varints so small negatives stay short. For
        /// example, -1 becomes 1 and 1 becomes 2, each one byte, where plain varint encoding would
        /// spend ten bytes on -1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public int requestId
        {
            get => __pbn__requestId.GetValueOrDefault();
            set => __pbn__requestId = value;
        }
        public bool ShouldSerializerequestId() => __pbn__requestId != null;
        /// <summary>
        /// Assigning default to an int? stores null, so this clears presence exactly as ResettaskId
        /// does.
        /// </summary>
        public void ResetrequestId() => __pbn__requestId = default;

        private int? __pbn__taskId;
        [global::ProtoBuf.ProtoMember(3, DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public int taskId
        {
            get => __pbn__taskId.GetValueOrDefault();
            set => __pbn__taskId = value;
        }
        public bool ShouldSerializetaskId() => __pbn__taskId != null;
        public void ResettaskId() => __pbn__taskId = null;

        private string __pbn__rpcTrace;
        [global::ProtoBuf.ProtoMember(4)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rpcTrace
        {
            // The getter turns null into an empty string, so an unset rpcTrace and one explicitly
            // set to "" read the same; only ShouldSerializerpcTrace tells them apart.
            get => __pbn__rpcTrace ?? "";
            set => __pbn__rpcTrace = value;
        }
        /// <summary>
        /// Checks for null rather than emptiness, so an explicitly assigned empty string still
        /// counts as set.
        /// </summary>
        public bool ShouldSerializerpcTrace() => __pbn__rpcTrace != null;
        public void ResetrpcTrace() => __pbn__rpcTrace = null;

        private bool? __pbn__forceTraceEnabled;
        [global::ProtoBuf.ProtoMember(5)]
        public bool forceTraceEnabled
        {
            get => __pbn__forceTraceEnabled.GetValueOrDefault();
            set => __pbn__forceTraceEnabled = value;
        }
        public bool ShouldSerializeforceTraceEnabled() => __pbn__forceTraceEnabled != null;
        public void ResetforceTraceEnabled() => __pbn__forceTraceEnabled = default;

        /// <summary>
        /// Wraps the map in its own message so the outer context field can be absent, which is
        /// distinct from present with no entries.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public class ContextWrapper : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// ProtoMap writes each key/value pair as a map entry. The initializer means a
            /// constructed wrapper starts with an empty dictionary rather than null.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1)]
            [global::ProtoBuf.ProtoMap()]
            public Dictionary<string, string> entries { get; set; } = new Dictionary<string, string>();

        }


        /// <summary>
        /// A plain reference with no backing nullable: context is written only when non-null and
        /// stays null on read if tag 6 is not present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6)]
        public proto.com.solrolin.events.TraceData.ContextWrapper context { get; set; }

        private double? __pbn__scaleFactor;
        /// <summary>
        /// Doubles use the fixed 64-bit wire form, so a set value takes eight bytes after the tag
        /// whatever its size, including 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7)]
        public double scaleFactor
        {
            get => __pbn__scaleFactor.GetValueOrDefault();
            set => __pbn__scaleFactor = value;
        }
        public bool ShouldSerializescaleFactor() => __pbn__scaleFactor != null;
        public void ResetscaleFactor() => __pbn__scaleFactor = default;
    }

    /// <summary>
    /// Carries whatever byte array it is given; this class enforces no particular length.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class UUID : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1)]
        public byte[] fixedValue { get; set; }
    }
}
namespace proto.com.solrolin.events.mobile
{

    /// <summary>
    /// Tags 1 to 5 have the same numbers and types as in AppActivationEvent. This event adds tags 6
    /// to 9 for install-referrer details on top of that layout.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class AndroidAppActivationEvent : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        /// <summary>
        /// Header sub-messages are plain references: a null one is simply left out when writing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1)]
        public proto.com.solrolin.events.EventHeader header { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public proto.com.solrolin.events.UserRequestHeader requestHeader { get; set; }

        [global::ProtoBuf.ProtoMember(3)]
        public proto.com.solrolin.events.MobileHeader mobileHeader { get; set; }

        private string __pbn__rawReferrer;
        [global::ProtoBuf.ProtoMember(4)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rawReferrer
        {
            get => __pbn__rawReferrer ?? "";
            set => __pbn__rawReferrer = value;
        }
        public bool ShouldSerializerawReferrer() => __pbn__rawReferrer != null;
        public void ResetrawReferrer() => __pbn__rawReferrer = null;

        private proto.com.solrolin.events.mobile.ActivationStateType? __pbn__activationState;
        /// <summary>
        /// An unset value reads back as the enum's zero value. ShouldSerializeactivationState
        /// distinguishes that from an explicitly assigned zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5)]
        public proto.com.solrolin.events.mobile.ActivationStateType activationState
        {
            get => __pbn__activationState.GetValueOrDefault();
            set => __pbn__activationState = value;
        }
        public bool ShouldSerializeactivationState() => __pbn__activationState != null;
        public void ResetactivationState() => __pbn__activationState = default;

        private string __pbn__installReferrer;
        [global::ProtoBuf.ProtoMember(6)]
        [global::System.ComponentModel.DefaultValue("")]
        public string installReferrer
        {
            get => __pbn__installReferrer ?? "";
            set => __pbn__installReferrer = value;
        }
        public bool ShouldSerializeinstallReferrer() => __pbn__installReferrer != null;
        public void ResetinstallReferrer() => __pbn__installReferrer = null;

        private long? __pbn__referrerClickTimeSeconds;
        /// <summary>
        /// Both timestamps are signed 64-bit values sent ZigZag-encoded, and an unset one reads as
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public long referrerClickTimeSeconds
        {
            get => __pbn__referrerClickTimeSeconds.GetValueOrDefault();
            set => __pbn__referrerClickTimeSeconds = value;
        }
        public bool ShouldSerializereferrerClickTimeSeconds() => __pbn__referrerClickTimeSeconds != null;
        public void ResetreferrerClickTimeSeconds() => __pbn__referrerClickTimeSeconds = default;

        private long? __pbn__installBeginTimeSeconds;
        [global::ProtoBuf.ProtoMember(8, DataFormat = ProtoBuf.DataFormat.ZigZag)]
        public long installBeginTimeSeconds
        {
            get => __pbn__installBeginTimeSeconds.GetValueOrDefault();
            set => __pbn__installBeginTimeSeconds = value;
        }
        public bool ShouldSerializeinstallBeginTimeSeconds() => __pbn__installBeginTimeSeconds != null;
        public void ResetinstallBeginTimeSeconds() => __pbn__installBeginTimeSeconds = default;

        private string __pbn__preloadInfo;
        [global::ProtoBuf.ProtoMember(9)]
        [global::System.ComponentModel.DefaultValue("")]
        public string preloadInfo
        {
            get => __pbn__preloadInfo ?? "";
            set => __pbn__preloadInfo = value;
        }
        public bool ShouldSerializepreloadInfo() => __pbn__preloadInfo != null;
        public void ResetpreloadInfo() => __pbn__preloadInfo = null;
    }

    /// <summary>
    /// Has the same first five fields as the Android variant. The property here is spelled
    /// rawReferer, but only tag 4 matters on the wire, so the spelling has no effect on
    /// compatibility.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class AppActivationEvent : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1)]
        public proto.com.solrolin.events.EventHeader header { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public proto.com.solrolin.events.UserRequestHeader requestHeader { get; set; }

        [global::ProtoBuf.ProtoMember(3)]
        public proto.com.solrolin.events.MobileHeader mobileHeader { get; set; }

        private string __pbn__rawReferer;
        [global::ProtoBuf.ProtoMember(4)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rawReferer
        {
            get => __pbn__rawReferer ?? "";
            set => __pbn__rawReferer = value;
        }
        public bool ShouldSerializerawReferer() => __pbn__rawReferer != null;
        public void ResetrawReferer() => __pbn__rawReferer = null;

        private proto.com.solrolin.events.mobile.ActivationStateType? __pbn__activationState;
        [global::ProtoBuf.ProtoMember(5)]
        public proto.com.solrolin.events.mobile.ActivationStateType activationState
        {
            get => __pbn__activationState.GetValueOrDefault();
            set => __pbn__activationState = value;
        }
        public bool ShouldSerializeactivationState() => __pbn__activationState != null;
        public void ResetactivationState() => __pbn__activationState = default;
    }

    /// <summary>
    /// A pair of optional strings, testKey and treatment, each of which reads as "" when unset.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class MobileApplicationLixTreatment : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private string __pbn__testKey;
        [global::ProtoBuf.ProtoMember(1)]
        [global::System.ComponentModel.DefaultValue("")]
        public string testKey
        {
            get => __pbn__testKey ?? "";
            set => __pbn__testKey = value;
        }
        public bool ShouldSerializetestKey() => __pbn__testKey != null;
        public void ResettestKey() => __pbn__testKey = null;

        private string __pbn__treatment;
        [global::ProtoBuf.ProtoMember(2)]
        [global::System.ComponentModel.DefaultValue("")]
        public string treatment
        {
            get => __pbn__treatment ?? "";
            set => __pbn__treatment = value;
        }
        public bool ShouldSerializetreatment() => __pbn__treatment != null;
        public void Resettreatment() => __pbn__treatment = null;
    }
}
namespace proto.com.solrolin.events.messages
{

    /// <summary>
    /// Identifies a message by up to three optional parts. externalIds sits in its own wrapper
    /// message so an absent list can be told apart from an empty one.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class MessageId : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        private string __pbn__flockMessageUrn;
        [global::ProtoBuf.ProtoMember(1)]
        [global::System.ComponentModel.DefaultValue("")]
        public string flockMessageUrn
        {
            get => __pbn__flockMessageUrn ?? "";
            set => __pbn__flockMessageUrn = value;
        }
        public bool ShouldSerializeflockMessageUrn() => __pbn__flockMessageUrn != null;
        public void ResetflockMessageUrn() => __pbn__flockMessageUrn = null;

        private string __pbn__deliveryId;
        [global::ProtoBuf.ProtoMember(2)]
        [global::System.ComponentModel.DefaultValue("")]
        public string deliveryId
        {
            get => __pbn__deliveryId ?? "";
            set => __pbn__deliveryId = value;
        }
        public bool ShouldSerializedeliveryId() => __pbn__deliveryId != null;
        public void ResetdeliveryId() => __pbn__deliveryId = null;

        [global::ProtoBuf.ProtoContract()]
        public class ExternalIdsWrapper : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

            /// <summary>
            /// A repeated string field. The initializer guarantees a constructed wrapper has a
            /// non-null list, and values read from the wire are added in the order they arrive.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1)]
            public List<string> items { get; set; } = new List<string>();

        }


        [global::ProtoBuf.ProtoMember(3)]
        public proto.com.solrolin.events.messages.MessageId.ExternalIdsWrapper externalIds { get; set; }
    }

    /// <summary>
    /// Numbering differs from the activation events: here requestHeader is tag 4, not 2. Tags
    /// therefore have to be matched per message and never copied from one class to another.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class MessageReceivedEvent : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1)]
        public proto.com.solrolin.events.EventHeader header { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public proto.com.solrolin.events.messages.MessageId messageId { get; set; }

        [global::ProtoBuf.ProtoMember(3)]
        public proto.com.solrolin.events.MobileHeader mobileHeader { get; set; }

        [global::ProtoBuf.ProtoMember(4)]
        public proto.com.solrolin.events.UserRequestHeader requestHeader { get; set; }

        [global::ProtoBuf.ProtoMember(5)]
        public proto.com.solrolin.common.messages.flock.PhoneNumberInfo recipientPhoneNumberInfo { get; set; }

        [global::ProtoBuf.ProtoMember(6)]
        public proto.com.solrolin.common.messages.flock.SmsDeliveryReceiptInfo smsDeliveryReceiptInfo { get; set; }

        /// <summary>
        /// Tags 7 and 8 share a type but are separate fields. Setting one leaves the other
        /// untouched, so a reader that checks only one of them will miss data sent in the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7)]
        public proto.com.solrolin.common.NotificationOSSettings NotificationOSSettings { get; set; }

        [global::ProtoBuf.ProtoMember(8)]
        public proto.com.solrolin.common.NotificationOSSettings notificationOSSettingsV2 { get; set; }

    }

    /// <summary>
    /// Uses the same tag numbers and types for fields 1 to 4 as MessageReceivedEvent, but stops at
    /// field 4 with none of its phone, delivery receipt or settings fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class MessageActionEvent : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

        [global::ProtoBuf.ProtoMember(1)]
        public proto.com.solrolin.events.EventHeader header { get; set; }

        [global::ProtoBuf.ProtoMember(2)]
        public proto.com.solrolin.events.messages.MessageId messageId { get; set; }

        [global::ProtoBuf.ProtoMember(3)]
        public proto.com.solrolin.events.MobileHeader mobileHeader { get; set; }

        [global::ProtoBuf.ProtoMember(4)]
        public proto.com.solrolin.events.UserRequestHeader requestHeader { get; set; }
    }
}
