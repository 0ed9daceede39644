/*
 * protobuf-net contracts that describe resource keys and the parameter messages used with
 * extensions and gRPC calls. ResourceKey holds a resource path, an entity and an optional
 * KeyConfig. KeyConfig maps key names to KeyType, a union whose cases are a plain string or a
 * KeyMap. Extension, GrpcExtension and GrpcService each pair one or two string identifiers with
 * string-to-string maps and a versionSuffix. Their optional strings use a null backing field to
 * mean unset, with a ShouldSerialize method that reports assignment and a Reset method that clears
 * it.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace si
{
    /// <summary>
    /// Declaration order differs from wire numbering: resourcePath is 1, entity 2, keyConfig 3 and
    /// versionSuffix 4. Only the ProtoMember numbers decide the encoding, so they must stay fixed
    /// when members are moved.
    /// </summary>
    [ProtoContract]
   public class ResourceKey: IExtensible
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1), DefaultValue("")]
    public string resourcePath
    {
      get => this.__pbn__resourcePath ?? "";
      set => this.__pbn__resourcePath = value;
    }

    public bool ShouldSerializeresourcePath() => this.__pbn__resourcePath != null;

    public void ResetresourcePath() => this.__pbn__resourcePath = null;

    private string __pbn__resourcePath;

    /// <summary>
    /// Null until it is assigned or present on the wire.
    /// </summary>
    [ProtoMember(3)]
    public KeyConfig keyConfig { get; set; }

    /// <summary>
    /// entity has no presence tracking, so its empty default is not written. An explicitly assigned
    /// empty resourcePath or versionSuffix, by contrast, is written.
    /// </summary>
    [ProtoMember(2), DefaultValue("")]
    public string entity { get; set; } = "";

    [ProtoMember(4), DefaultValue("")]
    public string versionSuffix
    {
      get => this.__pbn__versionSuffix ?? "";
      set => this.__pbn__versionSuffix = value;
    }

    public bool ShouldSerializeversionSuffix() => this.__pbn__versionSuffix != null;

    public void ResetversionSuffix() => this.__pbn__versionSuffix = null;

    private string __pbn__versionSuffix;
  }
    /// <summary>
    /// using and params are C# keywords, hence the @ prefix; the wire encoding depends only on the
    /// field numbers 1 to 4.
    /// </summary>
    [ProtoContract]
    public class Extension : IExtensible
    {
        private IExtension __pbn__extensionData;
        private string __pbn__using;

        [ProtoMember(1), DefaultValue("")]
        public string @using
        {
            get => this.__pbn__using ?? "";
            set => this.__pbn__using = value;
        }

        /// <summary>Gets or sets the value of the params field.</summary>
        [ProtoMember(2)]
        [ProtoMap]
        public Dictionary<string, string> @params { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// String map in field 3; it starts empty and has no presence flag, so an empty map writes
        /// nothing.
        /// </summary>
        [ProtoMember(3)]
        [ProtoMap]
        public Dictionary<string, string> injectedUrnParts { get; set; } = new Dictionary<string, string>();

        public bool ShouldSerializeusing() => this.__pbn__using != null;

        public void Resetusing() => this.__pbn__using = null;

        private string __pbn__versionSuffix;

        [ProtoMember(4), DefaultValue("")]
        public string versionSuffix
        {
            get => this.__pbn__versionSuffix ?? "";
            set => this.__pbn__versionSuffix = value;
        }

        public bool ShouldSerializeversionSuffix() => this.__pbn__versionSuffix != null;

        public void ResetversionSuffix() => this.__pbn__versionSuffix = null;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }
    /// <summary>
    /// Same layout as Extension, with rpc in field 1 in place of using; both keep versionSuffix in
    /// field 4.
    /// </summary>
    [ProtoContract]
    public class GrpcExtension : IExtensible
    {
        private IExtension __pbn__extensionData;
        private string __pbn__rpc;

        [ProtoMember(1), DefaultValue("")]
        public string rpc
        {
            get => this.__pbn__rpc ?? "";
            set => this.__pbn__rpc = value;
        }

        public bool ShouldSerializerpc() => this.__pbn__rpc != null;

        public void Resetrpc() => this.__pbn__rpc = null;

        /// <summary>Gets or sets the value of the params field.</summary>
        [ProtoMember(2)]
        [ProtoMap]
        public Dictionary<string, string> @params { get; set; } = new Dictionary<string, string>();

        [ProtoMember(3)]
        [ProtoMap]
        public Dictionary<string, string> injectedUrnParts { get; set; } = new Dictionary<string, string>();

        private string __pbn__versionSuffix;

        [ProtoMember(4), DefaultValue("")]
        public string versionSuffix
        {
            get => this.__pbn__versionSuffix ?? "";
            set => this.__pbn__versionSuffix = value;
        }

        public bool ShouldSerializeversionSuffix() => this.__pbn__versionSuffix != null;

        public void ResetversionSuffix() => this.__pbn__versionSuffix = null;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    }
    /// <summary>
    /// keys maps each name to a KeyType, while queryParameters is a plain string map; both start
    /// empty.
    /// </summary>
    [ProtoContract]
    public class KeyConfig : IExtensible
    {
        private IExtension __pbn__extensionData;

        [ProtoMember(1)]
        [ProtoMap]
        public Dictionary<string, KeyType> keys { get; set; } = new Dictionary<string, KeyType>();

        /// <summary>Gets or sets the value of the queryParameters field.</summary>
        [ProtoMember(2)]
        [ProtoMap]
        public Dictionary<string, string> queryParameters { get; set; } = new Dictionary<string, string>();
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
    }

  /// <summary>
  /// Union over three cases held in one DiscriminatedUnionObject slot. Every case is a reference
  /// type, so only the object form of the slot is used.
  /// </summary>
  [ProtoContract]
  public class KeyType : IExtensible
  {
    private IExtension __pbn__extensionData;
    private DiscriminatedUnionObject __pbn__key;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1), DefaultValue("")]
    public string simpleKey
    {
      // Returns "" when another case is current or when none is set.
      get => this.__pbn__key.Is(1) ? (string) this.__pbn__key.Object : "";
      set => this.__pbn__key = new DiscriminatedUnionObject(1, (object)value);
    }

    public bool ShouldSerializesimpleKey() => this.__pbn__key.Is(1);

    public void ResetsimpleKey() => DiscriminatedUnionObject.Reset(ref this.__pbn__key, 1);

    /// <summary>
    /// assocKey and complexKey share the KeyMap type and differ only in field number, 2 or 3.
    /// Assigning complexKey and then reading assocKey therefore yields null.
    /// </summary>
    [ProtoMember(2)]
    public KeyMap assocKey
    {
      get => this.__pbn__key.Is(2) ? (KeyMap) this.__pbn__key.Object : null;
      set => this.__pbn__key = new DiscriminatedUnionObject(2, (object) value);
    }

    public bool ShouldSerializeassocKey() => this.__pbn__key.Is(2);

    public void ResetassocKey() => DiscriminatedUnionObject.Reset(ref this.__pbn__key, 2);

    [ProtoMember(3)]
    public KeyMap complexKey
    {
      get => this.__pbn__key.Is(3) ? (KeyMap) this.__pbn__key.Object : null;
      set => this.__pbn__key = new DiscriminatedUnionObject(3, (object) value);
    }

    public bool ShouldSerializecomplexKey() => this.__pbn__key.Is(3);

    public void ResetcomplexKey() => DiscriminatedUnionObject.Reset(ref this.__pbn__key, 3);
  }

  /// <summary>
  /// Within namespace si, KeyType's KeyMap members resolve to this class, not to pegasus.KeyMap.
  /// </summary>
  [ProtoContract]
  public class KeyMap : IExtensible
  {
    private IExtension __pbn__extensionData;

    /// <summary>Gets or sets the value of the map field.</summary>
    [ProtoMember(1)]
    [ProtoMap]
    public Dictionary<string, string> map { get; set; } = new Dictionary<string, string>();
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// entity has implicit presence like ResourceKey.entity, while service, rpc and versionSuffix
  /// track presence. messageFields is a string map in field 4, and versionSuffix takes field 5 here
  /// rather than 4.
  /// </summary>
  [ProtoContract]
  public class GrpcService : IExtensible
  {
    private IExtension __pbn__extensionData;
    private string __pbn__service;
    private string __pbn__rpc;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1), DefaultValue("")]
    public string entity { get; set; } = "";

    [ProtoMember(2), DefaultValue("")]
    public string service
    {
      get => this.__pbn__service ?? "";
      set => this.__pbn__service = value;
    }

    public bool ShouldSerializeservice() => this.__pbn__service != null;

    public void Resetservice() => this.__pbn__service = null;

    [ProtoMember(3), DefaultValue("")]
    public string rpc
    {
      get => this.__pbn__rpc ?? "";
      set => this.__pbn__rpc = value;
    }

    public bool ShouldSerializerpc() => this.__pbn__rpc != null;

    public void Resetrpc() => this.__pbn__rpc = null;

    [ProtoMember(4)]
    [ProtoMap]
    public Dictionary<string, string> messageFields { get; set; } = new Dictionary<string, string>();

    private string __pbn__versionSuffix;

    [ProtoMember(5), DefaultValue("")]
    public string versionSuffix
    {
      get => this.__pbn__versionSuffix ?? "";
      set => this.__pbn__versionSuffix = value;
    }

    public bool ShouldSerializeversionSuffix() => this.__pbn__versionSuffix != null;

    public void ResetversionSuffix() => this.__pbn__versionSuffix = null;
  }
}
