/*
 * Protocol Buffers contracts for protobuf-net that carry a dynamic value tree plus request,
 * response and field-option messages. DataValue holds one of ten kinds at a time. Its map and list
 * kinds point to DataMap and DataList, whose entries are again DataValue, so nested data of any
 * depth can be carried. Optional members keep a nullable backing field, and the paired
 * ShouldSerialize and Reset methods let protobuf-net write a member only when it was assigned,
 * even if it was assigned its default. Every class keeps unrecognised wire fields in its extension
 * object, so they survive a read-then-write round trip.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace pegasus
{
    /// <summary>
    /// Ordered sequence of DataValue items in repeated field 1. The list is created with the
    /// object, so a message with no items gives an empty list rather than null.
    /// </summary>
    [ProtoContract]
    public class DataList : IExtensible
    {
        /// <summary>
        /// Holds fields read from the wire that this contract does not declare.
        /// Extensible.GetExtensionObject creates it lazily, only when createIfMissing is true.
        /// </summary>
        private IExtension __pbn__extensionData;

        [ProtoMember(1)]
        public List<DataValue> element { get; set; } = new List<DataValue>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// String-keyed DataValue entries. ProtoMap writes the dictionary in the protobuf map encoding
    /// under field 1, one key/value entry per item.
    /// </summary>
    [ProtoContract]
    public class DataMap : IExtensible
    {
        private IExtension __pbn__extensionData;

        [ProtoMember(1)]
        [ProtoMap]
        public Dictionary<string, DataValue> fields { get; set; } = new Dictionary<string, DataValue>();

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Tagged value whose ten members share one union slot, so at most one kind is held. The slot's
    /// discriminator is the field number of the kind assigned last.
    /// </summary>
    [ProtoContract]
    public class DataValue : IExtensible
    {
        private IExtension __pbn__extensionData;
        /// <summary>
        /// Single storage for all ten kinds. The 64-bit union keeps int, long, float, double and
        /// bool inline and reference values in its Object slot, next to the discriminator.
        /// </summary>
        private DiscriminatedUnion64Object __pbn__kind;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

        /// <summary>
        /// Kind 1 marks an explicit null. The getter also returns null when no kind or another kind
        /// is set, so only ShouldSerializenullValue tells an explicit null from an absent one.
        /// </summary>
        [ProtoMember(1)]
        public Null nullValue
        {
            get => this.__pbn__kind.Is(1) ? (Null)this.__pbn__kind.Object : null;
            set => this.__pbn__kind = new DiscriminatedUnion64Object(1, value);
        }

        /// <summary>
        /// Each ShouldSerialize method reads only the discriminator, so protobuf-net writes just
        /// the kind currently held, even when its value is 0, false or empty.
        /// </summary>
        public bool ShouldSerializenullValue() => this.__pbn__kind.Is(1);

        /// <summary>
        /// Reset clears the slot only when kind 1 is the one held. Resetting a kind that is not
        /// current leaves the other kind's value in place.
        /// </summary>
        public void ResetnullValue() => DiscriminatedUnion64Object.Reset(ref this.__pbn__kind, 1);

        /// <summary>
        /// ZigZag maps signed values to unsigned ones before varint encoding, so small negatives
        /// stay short. For example, -1 becomes 1 and 1 becomes 2, and each takes one byte instead
        /// of the ten a plain negative varint needs.
        /// </summary>
        [ProtoMember(2, DataFormat = DataFormat.ZigZag)]
        public int intValue
        {
            get => this.__pbn__kind.Is(2) ? this.__pbn__kind.Int32 : 0;
            // Assigning replaces whatever kind was held. After intValue = 5 and then stringValue =
            // "a", intValue reads 0 and ShouldSerializeintValue is false.
            set => this.__pbn__kind = new DiscriminatedUnion64Object(2, value);
        }

        public bool ShouldSerializeintValue() => this.__pbn__kind.Is(2);

        public void ResetintValue() => DiscriminatedUnion64Object.Reset(ref this.__pbn__kind, 2);

        /// <summary>
        /// Same ZigZag rule as intValue, applied to a 64-bit value kept inline in the slot.
        /// </summary>
        [ProtoMember(3, DataFormat = DataFormat.ZigZag)]
        public long longValue
        {
            get => this.__pbn__kind.Is(3) ? this.__pbn__kind.Int64 : 0L;
            set => this.__pbn__kind = new DiscriminatedUnion64Object(3, value);
        }

        public bool ShouldSerializelongValue() => this.__pbn__kind.Is(3);

        public void ResetlongValue() => DiscriminatedUnion64Object.Reset(ref this.__pbn__kind, 3);

        /// <summary>
        /// Encoded as a fixed 32-bit field. The getter gives 0.0f unless kind 4 is current.
        /// </summary>
        [ProtoMember(4)]
        public float floatValue
        {
            get => this.__pbn__kind.Is(4) ? this.__pbn__kind.Single : 0.0f;
            set => this.__pbn__kind = new DiscriminatedUnion64Object(4, value);
        }

        public bool ShouldSerializefloatValue() => this.__pbn__kind.Is(4);

        public void ResetfloatValue() => DiscriminatedUnion64Object.Reset(ref this.__pbn__kind, 4);

        [ProtoMember(5)]
        public double doubleValue
        {
            get => this.__pbn__kind.Is(5) ? this.__pbn__kind.Double : 0.0;
            set => this.__pbn__kind = new DiscriminatedUnion64Object(5, value);
        }

        public bool ShouldSerializedoubleValue() => this.__pbn__kind.Is(5);

        public void ResetdoubleValue() => DiscriminatedUnion64Object.Reset(ref this.__pbn__kind, 5);

        /// <summary>
        /// DefaultValue("") only supplies the fallback text. Presence is decided by
        /// ShouldSerializestringValue, so an assigned empty string is still written as kind 6.
        /// </summary>
        [ProtoMember(6), DefaultValue("")]
        public string stringValue
        {
            get => this.__pbn__kind.Is(6) ? (string)this.__pbn__kind.Object : "";
            set => this.__pbn__kind = new DiscriminatedUnion64Object(6, (object)value);
        }

        public bool ShouldSerializestringValue() => this.__pbn__kind.Is(6);

        public void ResetstringValue() => DiscriminatedUnion64Object.Reset(ref this.__pbn__kind, 6);

        [ProtoMember(7)]
        public bool boolValue
        {
            // The && returns false when kind 7 is not current and the stored flag otherwise, so an
            // unset bool and an explicit false both read false.
            get => this.__pbn__kind.Is(7) && this.__pbn__kind.Boolean;
            set => this.__pbn__kind = new DiscriminatedUnion64Object(7, value);
        }

        public bool ShouldSerializeboolValue() => this.__pbn__kind.Is(7);

        public void ResetboolValue() => DiscriminatedUnion64Object.Reset(ref this.__pbn__kind, 7);

        /// <summary>
        /// Kinds 8 and 9 nest DataMap and DataList, which hold further DataValue instances; this is
        /// how values form a tree.
        /// </summary>
        [ProtoMember(8)]
        public DataMap mapValue
        {
            get => this.__pbn__kind.Is(8) ? (DataMap)this.__pbn__kind.Object : null;
            set => this.__pbn__kind = new DiscriminatedUnion64Object(8, (object)value);
        }

        public bool ShouldSerializemapValue() => this.__pbn__kind.Is(8);

        public void ResetmapValue() => DiscriminatedUnion64Object.Reset(ref this.__pbn__kind, 8);

        [ProtoMember(9)]
        public DataList listValue
        {
            get => this.__pbn__kind.Is(9) ? (DataList)this.__pbn__kind.Object : null;
            set => this.__pbn__kind = new DiscriminatedUnion64Object(9, (object)value);
        }

        public bool ShouldSerializelistValue() => this.__pbn__kind.Is(9);

        public void ResetlistValue() => DiscriminatedUnion64Object.Reset(ref this.__pbn__kind, 9);

        /// <summary>
        /// Returns null, not an empty array, when another kind is current.
        /// </summary>
        [ProtoMember(10)]
        public byte[] bytesValue
        {
            get => this.__pbn__kind.Is(10) ? (byte[])this.__pbn__kind.Object : null;
            set => this.__pbn__kind = new DiscriminatedUnion64Object(10, (object)value);
        }

        public bool ShouldSerializebytesValue() => this.__pbn__kind.Is(10);

        public void ResetbytesValue() => DiscriminatedUnion64Object.Reset(ref this.__pbn__kind, 10);
    }

    /// <summary>
    /// Empty message with no declared fields; DataValue uses an instance of it as the payload of
    /// kind 1.
    /// </summary>
    [ProtoContract]
    public class Null : IExtensible
    {
        private IExtension __pbn__extensionData;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Three strings with implicit presence. Each starts as "", and under DefaultValue("") an empty
    /// value is treated as unset and not written.
    /// </summary>
    [ProtoContract]
    public class PegasusProjectionParam : IExtensible
    {
        private IExtension __pbn__extensionData;

        [ProtoMember(1), DefaultValue("")]
        public string fieldsParam { get; set; } = "";

        [ProtoMember(2), DefaultValue("")]
        public string metadataFieldsParam { get; set; } = "";

        [ProtoMember(3), DefaultValue("")]
        public string pagingFieldsParam { get; set; } = "";

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Option message whose members track presence through nullable backing fields. An explicit
    /// false, 0 or "" is therefore written, while a member never touched is not.
    /// </summary>
    [ProtoContract]
    public class FieldRules : IExtensible
    {
        private IExtension __pbn__extensionData;
        private bool? __pbn__required;
        private string __pbn__default;
        private string __pbn__unionMemberKey;
        private bool? __pbn__untypedUrn;
        private uint? __pbn__maxBatchSize;
        private string __pbn__typerefNames;
        private string __pbn__typerefPkgOverrides;
        private string __pbn__typerefDocs;
        private string __pbn__typerefProperties;
        private uint? __pbn__maxLength;
        private bool? __pbn__validateMaxBatchSize;

        /// <summary>
        /// Setting false stores false, so ShouldSerializerequired turns true and the field is
        /// written. Resetrequired stores null; the getter still returns false, but nothing is
        /// written.
        /// </summary>
        [ProtoMember(1)]
        public bool required
        {
            get => this.__pbn__required.GetValueOrDefault();
            set => this.__pbn__required = new bool?(value);
        }

        public bool ShouldSerializerequired() => this.__pbn__required.HasValue;

        public void Resetrequired() => this.__pbn__required = new bool?();

        /// <summary>
        /// The @ prefix lets the C# keyword default serve as the member name. The getter turns a
        /// null backing value into "", while ShouldSerializedefault still treats null as unset, so
        /// assigning null acts like Resetdefault.
        /// </summary>
        [ProtoMember(2), DefaultValue("")]
        public string @default
        {
            get => this.__pbn__default ?? "";
            set => this.__pbn__default = value;
        }

        public bool ShouldSerializedefault() => this.__pbn__default != null;

        public void Resetdefault() => this.__pbn__default = null;

        [ProtoMember(3), DefaultValue("")]
        public string unionMemberKey
        {
            get => this.__pbn__unionMemberKey ?? "";
            set => this.__pbn__unionMemberKey = value;
        }

        public bool ShouldSerializeunionMemberKey() => this.__pbn__unionMemberKey != null;

        public void ResetunionMemberKey() => this.__pbn__unionMemberKey = null;

        [ProtoMember(4)]
        public bool untypedUrn
        {
            get => this.__pbn__untypedUrn.GetValueOrDefault();
            set => this.__pbn__untypedUrn = new bool?(value);
        }

        public bool ShouldSerializeuntypedUrn() => this.__pbn__untypedUrn.HasValue;

        public void ResetuntypedUrn() => this.__pbn__untypedUrn = new bool?();

        /// <summary>
        /// An unset value reads as 0, which cannot be told apart from an explicit 0 without
        /// ShouldSerializemaxBatchSize.
        /// </summary>
        [ProtoMember(5)]
        public uint maxBatchSize
        {
            get => this.__pbn__maxBatchSize.GetValueOrDefault();
            set => this.__pbn__maxBatchSize = new uint?(value);
        }

        public bool ShouldSerializemaxBatchSize() => this.__pbn__maxBatchSize.HasValue;

        public void ResetmaxBatchSize() => this.__pbn__maxBatchSize = new uint?();

        /// <summary>
        /// The four typeref strings each have their own backing field, so any subset of them can be
        /// present at once.
        /// </summary>
        [ProtoMember(6), DefaultValue("")]
        public string typerefNames
        {
            get => this.__pbn__typerefNames ?? "";
            set => this.__pbn__typerefNames = value;
        }

        public bool ShouldSerializetyperefNames() => this.__pbn__typerefNames != null;

        public void ResettyperefNames() => this.__pbn__typerefNames = null;

        [ProtoMember(7), DefaultValue("")]
        public string typerefPkgOverrides
        {
            get => this.__pbn__typerefPkgOverrides ?? "";
            set => this.__pbn__typerefPkgOverrides = value;
        }

        public bool ShouldSerializetyperefPkgOverrides() => this.__pbn__typerefPkgOverrides != null;

        public void ResettyperefPkgOverrides() => this.__pbn__typerefPkgOverrides = null;

        [ProtoMember(8), DefaultValue("")]
        public string typerefDocs
        {
            get => this.__pbn__typerefDocs ?? "";
            set => this.__pbn__typerefDocs = value;
        }

        public bool ShouldSerializetyperefDocs() => this.__pbn__typerefDocs != null;

        public void ResettyperefDocs() => this.__pbn__typerefDocs = null;

        [ProtoMember(9), DefaultValue("")]
        public string typerefProperties
        {
            get => this.__pbn__typerefProperties ?? "";
            set => this.__pbn__typerefProperties = value;
        }

        public bool ShouldSerializetyperefProperties() => this.__pbn__typerefProperties != null;

        public void ResettyperefProperties() => this.__pbn__typerefProperties = null;

        /// <summary>
        /// Same presence scheme as maxBatchSize: 0 when unset, written only after assignment.
        /// </summary>
        [ProtoMember(10)]
        public uint maxLength
        {
            get => this.__pbn__maxLength.GetValueOrDefault();
            set => this.__pbn__maxLength = new uint?(value);
        }

        public bool ShouldSerializemaxLength() => this.__pbn__maxLength.HasValue;

        public void ResetmaxLength() => this.__pbn__maxLength = new uint?();

        [ProtoMember(11)]
        public bool validateMaxBatchSize
        {
            get => this.__pbn__validateMaxBatchSize.GetValueOrDefault();
            set => this.__pbn__validateMaxBatchSize = new bool?(value);
        }

        public bool ShouldSerializevalidateMaxBatchSize() => this.__pbn__validateMaxBatchSize.HasValue;

        public void ResetvalidateMaxBatchSize() => this.__pbn__validateMaxBatchSize = new bool?();
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Two optional strings using the same null-means-unset scheme as the FieldRules strings.
    /// </summary>
    [ProtoContract]
    public class UrnInteropOptions : IExtensible
    {
        private IExtension __pbn__extensionData;
        private string __pbn__coercer;
        private string __pbn__validator;

        [ProtoMember(1), DefaultValue("")]
        public string coercer
        {
            get => this.__pbn__coercer ?? "";
            set => this.__pbn__coercer = value;
        }

        public bool ShouldSerializecoercer() => this.__pbn__coercer != null;

        public void Resetcoercer() => this.__pbn__coercer = null;

        [ProtoMember(2), DefaultValue("")]
        public string validator
        {
            get => this.__pbn__validator ?? "";
            set => this.__pbn__validator = value;
        }

        public bool ShouldSerializevalidator() => this.__pbn__validator != null;

        public void Resetvalidator() => this.__pbn__validator = null;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

    /// <summary>
    /// Name/value pair with implicit presence. Unlike the FieldRules strings, an empty name or
    /// value cannot be told apart from one never set.
    /// </summary>
    [ProtoContract]
    public class Header : IExtensible
    {
        private IExtension __pbn__extensionData;

        [ProtoMember(1), DefaultValue("")]
        public string name { get; set; } = "";

        [ProtoMember(2), DefaultValue("")]
        public string value { get; set; } = "";

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

  /// <summary>
  /// fieldMask has no initialiser and stays null until it is assigned or read from the wire.
  /// headers is a repeated Header field, so the same name may appear more than once.
  /// </summary>
  [ProtoContract]
  public class RequestContext : IExtensible
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1)]
    public si.FieldMask fieldMask { get; set; }

    /// <summary>Gets or sets the value of the headers field.</summary>
    [ProtoMember(2)]
    public List<Header> headers { get; set; } = new List<Header>();
  }

  /// <summary>
  /// An unset httpStatus reads as 0 and is not written, while an assigned value, including 0, is
  /// written.
  /// </summary>
  [ProtoContract]
  public class ResponseContext : IExtensible
  {
    private IExtension __pbn__extensionData;
    private uint? __pbn__httpStatus;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1)]
    public uint httpStatus
    {
      get => this.__pbn__httpStatus.GetValueOrDefault();
      set => this.__pbn__httpStatus = new uint?(value);
    }

    public bool ShouldSerializehttpStatus() => this.__pbn__httpStatus.HasValue;

    public void ResethttpStatus() => this.__pbn__httpStatus = new uint?();

    /// <summary>Gets or sets the value of the headers field.</summary>
    [ProtoMember(2)]
    public List<Header> headers { get; set; } = new List<Header>();
  }

  /// <summary>
  /// String-to-string map in field 1. It is a separate type from si.KeyMap, which has the same
  /// shape but lives in another namespace.
  /// </summary>
  [ProtoContract]
  public class KeyMap : IExtensible
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>Gets or sets the value of the map field.</summary>
    [ProtoMember(1)]
    [ProtoMap]
    public Dictionary<string, string> map { get; set; } = new Dictionary<string, string>();
  }

  /// <summary>
  /// Declares no fields, so everything read into it is kept only in the extension data.
  /// </summary>
  [ProtoContract]
  public class EnumValueRules : IExtensible
  {
    private IExtension __pbn__extensionData;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
  }
}
