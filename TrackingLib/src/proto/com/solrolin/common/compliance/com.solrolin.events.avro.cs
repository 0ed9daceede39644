/*
 * Declares protobuf-net contracts for third-party shared content, extension accessors that read
 * and write custom options on Google.Protobuf reflection option objects, and two wrapper-kind
 * enums. Owner details hold content details, which hold a wrapper around a list of owner
 * identifiers, each a type plus a value. String and enum fields keep a nullable backing field, so
 * an unset value reads as "" or the zero enum member while ShouldSerialize reports false and the
 * field is left out; Reset returns a field to unset. Each accessor pair works on one fixed
 * extension tag, and each getter returns a default when given null options.
 */
namespace proto.com.solrolin.common.compliance {
  [global::ProtoBuf.ProtoContract()]
  public partial class ThirdPartySharedContentDetails : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null means the field was never set; assigning "" still counts as set, so
    /// ShouldSerializepartnerUrn returns true and the empty string is written.
    /// </summary>
    private string __pbn__partnerUrn;
    /// <summary>
    /// The declared default of "" is the same value the getter falls back to when the backing field
    /// is null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue((""))]
    public string partnerUrn
    {
      // Reading never yields null: an unset field reads as "", so callers cannot tell unset from
      // empty without ShouldSerializepartnerUrn.
      get { return __pbn__partnerUrn ?? ""; }
      set { __pbn__partnerUrn = value; }
    }
    /// <summary>
    /// protobuf-net calls a method named ShouldSerialize plus the property name to decide whether
    /// to write that member, so unset fields are skipped.
    /// </summary>
    public bool ShouldSerializepartnerUrn() => __pbn__partnerUrn != null;
    public void ResetpartnerUrn() => __pbn__partnerUrn = null;

    /// <summary>
    /// Tag 2 holds the identifiers wrapper, which starts as null because this property has no
    /// initializer, unlike the list inside the wrapper.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public ThirdPartySharedContentOwnerIdentifiersWrapper thirdPartySharedContentOwnerIdentifiers { get; set; }
    /// <summary>
    /// Holds fields read by protobuf-net that match no declared member; GetExtensionObject creates
    /// the holder only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  
    [global::ProtoBuf.ProtoContract()]
    public partial class ThirdPartySharedContentOwnerIdentifiersWrapper : global::ProtoBuf.IExtensible
    {

      /// <summary>
      /// The list starts empty, so items on a fresh wrapper is never null unless a caller assigns
      /// null.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1)]
      public global::System.Collections.Generic.List<ThirdPartySharedContentOwnerIdentifier> items { get; set; } = new global::System.Collections.Generic.List<ThirdPartySharedContentOwnerIdentifier>();
      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
namespace proto.com.solrolin.common.compliance {
  [global::ProtoBuf.ProtoContract()]
  public partial class ThirdPartySharedContentOwnerDetails : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Same nullable backing pattern as partnerUrn: unset reads as "" and is not written.
    /// </summary>
    private string __pbn__ownerUrn;
    [global::ProtoBuf.ProtoMember(1), global::System.ComponentModel.DefaultValue("")]
    public string ownerUrn
    {
      get { return __pbn__ownerUrn ?? ""; }
      set { __pbn__ownerUrn = value; }
    }
    public bool ShouldSerializeownerUrn() => __pbn__ownerUrn != null;
    public void ResetownerUrn() => __pbn__ownerUrn = null;

    /// <summary>
    /// Nesting content details here lets one owner carry several identifiers through the wrapper's
    /// item list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2)]
    public ThirdPartySharedContentDetails thirdPartySharedContentDetails { get; set; }
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
namespace proto.com.solrolin.common.compliance {
  [global::ProtoBuf.ProtoContract()]
  public partial class ThirdPartySharedContentOwnerIdentifier : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The nullable enum records whether a type was set; the getter falls back to the enum's zero
    /// member through GetValueOrDefault when it was not.
    /// </summary>
    private proto.com.solrolin.common.compliance.ThirdPartySharedContentOwnerIdentifierType? __pbn__thirdPartySharedContentOwnerIdentifierType;
    [global::ProtoBuf.ProtoMember(1)]
    public proto.com.solrolin.common.compliance.ThirdPartySharedContentOwnerIdentifierType thirdPartySharedContentOwnerIdentifierType
    {
      get { return __pbn__thirdPartySharedContentOwnerIdentifierType.GetValueOrDefault(); }
      set { __pbn__thirdPartySharedContentOwnerIdentifierType = value; }
    }
    public bool ShouldSerializethirdPartySharedContentOwnerIdentifierType() => __pbn__thirdPartySharedContentOwnerIdentifierType != null;
    public void ResetthirdPartySharedContentOwnerIdentifierType() => __pbn__thirdPartySharedContentOwnerIdentifierType = null;

    /// <summary>
    /// Because the property itself is named value, inside its setter the name value means the
    /// setter's implicit parameter, which is what gets stored.
    /// </summary>
    private string __pbn__value;
    [global::ProtoBuf.ProtoMember(2), global::System.ComponentModel.DefaultValue("")]
    public string value
    {
      get { return __pbn__value ?? ""; }
      set { __pbn__value = value; }
    }
    public bool ShouldSerializevalue() => __pbn__value != null;
    public void Resetvalue() => __pbn__value = null;

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
namespace avro {
  public static partial class Extensions
  {
    /// <summary>
    /// Reads the string extension with tag 7736976 from file options, giving null for null options
    /// instead of throwing; the setter appends under the same tag.
    /// </summary>
    public static string GetavroSource(this global::Google.Protobuf.Reflection.FileOptions obj) => obj == null ? default(string) : global::ProtoBuf.Extensible.GetValue<string>(obj, 7736976);
    public static void SetavroSource(this global::Google.Protobuf.Reflection.FileOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 7736976, value);
  }
}
namespace avro {
  /// <summary>
  /// Only 0, 2 and 3 are defined, so there is no member 1; the pegasus enum below gives these names
  /// the same numbers and also defines 1 and 4 to 8.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public enum WrapperMessageType
  {
    UNION_WRAPPER = 0,
    ARRAY_WRAPPER = 2,
    MAP_WRAPPER = 3
  }
  
  public static partial class Extensions
  {
    /// <summary>
    /// Null options give UNION_WRAPPER, the zero member; the getter and setter share tag 9071.
    /// </summary>
    public static avro.WrapperMessageType GetwrapperMessageType(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj == null ? avro.WrapperMessageType.UNION_WRAPPER : global::ProtoBuf.Extensible.GetValue<avro.WrapperMessageType>(obj, 9071);
    public static void SetwrapperMessageType(this global::Google.Protobuf.Reflection.MessageOptions obj, avro.WrapperMessageType value) => global::ProtoBuf.Extensible.AppendValue<avro.WrapperMessageType>(obj, 9071, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    /// <summary>
    /// Returns the uint under tag 9072, or 0 for null options, so a 0 from null options looks the
    /// same as a stored 0.
    /// </summary>
    public static uint GettranslatedFieldCount(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj == null ? 0 : global::ProtoBuf.Extensible.GetValue<uint>(obj, 9072);
    public static void SettranslatedFieldCount(this global::Google.Protobuf.Reflection.MessageOptions obj, uint value) => global::ProtoBuf.Extensible.AppendValue<uint>(obj, 9072, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    /// <summary>
    /// String options such as this one under tag 9073 return null for null options.
    /// </summary>
    public static string GetnamedJsonProperties(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj == null ? default(string) : global::ProtoBuf.Extensible.GetValue<string>(obj, 9073);
    public static void SetnamedJsonProperties(this global::Google.Protobuf.Reflection.MessageOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 9073, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    /// <summary>
    /// Aliases are repeated: GetValues yields every value stored under tag 9074, Add appends one
    /// more, and null options give a null sequence rather than an empty one.
    /// </summary>
    public static global::System.Collections.Generic.IEnumerable<string> GetnamedAliases(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj == null ? default(global::System.Collections.Generic.IEnumerable<string>) : global::ProtoBuf.Extensible.GetValues<string>(obj, 9074);
    public static void AddnamedAliases(this global::Google.Protobuf.Reflection.MessageOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 9074, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    /// <summary>
    /// Read and written under tag 9075; a 0 from null options is indistinguishable from a stored
    /// index of zero.
    /// </summary>
    public static uint GetunionNullMemberIndex(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj == null ? 0 : global::ProtoBuf.Extensible.GetValue<uint>(obj, 9075);
    public static void SetunionNullMemberIndex(this global::Google.Protobuf.Reflection.MessageOptions obj, uint value) => global::ProtoBuf.Extensible.AppendValue<uint>(obj, 9075, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static uint GetfixedSize(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj == null ? 0 : global::ProtoBuf.Extensible.GetValue<uint>(obj, 9077);
    public static void SetfixedSize(this global::Google.Protobuf.Reflection.MessageOptions obj, uint value) => global::ProtoBuf.Extensible.AppendValue<uint>(obj, 9077, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    /// <summary>
    /// The enum-option accessors from here on take EnumOptions and use tags 9078 to 9082 out of
    /// numeric order: the default value name is 9079, its index 9082, JSON properties 9080 and
    /// aliases 9081.
    /// </summary>
    public static uint GettranslatedValueCount(this global::Google.Protobuf.Reflection.EnumOptions obj) => obj == null ? 0 : global::ProtoBuf.Extensible.GetValue<uint>(obj, 9078);
    public static void SettranslatedValueCount(this global::Google.Protobuf.Reflection.EnumOptions obj, uint value) => global::ProtoBuf.Extensible.AppendValue<uint>(obj, 9078, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static string GetdefaultEnumValue(this global::Google.Protobuf.Reflection.EnumOptions obj) => obj == null ? default(string) : global::ProtoBuf.Extensible.GetValue<string>(obj, 9079);
    public static void SetdefaultEnumValue(this global::Google.Protobuf.Reflection.EnumOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 9079, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static uint GetdefaultEnumValueIndex(this global::Google.Protobuf.Reflection.EnumOptions obj) => obj == null ? 0 : global::ProtoBuf.Extensible.GetValue<uint>(obj, 9082);
    public static void SetdefaultEnumValueIndex(this global::Google.Protobuf.Reflection.EnumOptions obj, uint value) => global::ProtoBuf.Extensible.AppendValue<uint>(obj, 9082, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static string GetenumJsonProperties(this global::Google.Protobuf.Reflection.EnumOptions obj) => obj == null ? default(string) : global::ProtoBuf.Extensible.GetValue<string>(obj, 9080);
    public static void SetenumJsonProperties(this global::Google.Protobuf.Reflection.EnumOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 9080, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static global::System.Collections.Generic.IEnumerable<string> GetenumAliases(this global::Google.Protobuf.Reflection.EnumOptions obj) => obj == null ? default(global::System.Collections.Generic.IEnumerable<string>) : global::ProtoBuf.Extensible.GetValues<string>(obj, 9081);
    public static void AddenumAliases(this global::Google.Protobuf.Reflection.EnumOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 9081, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    /// <summary>
    /// Field-option accessors take FieldOptions and use tags 1999 to 2012; for this flag null
    /// options read as false.
    /// </summary>
    public static bool Getrequired(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default(bool) : global::ProtoBuf.Extensible.GetValue<bool>(obj, 1999);
    public static void Setrequired(this global::Google.Protobuf.Reflection.FieldOptions obj, bool value) => global::ProtoBuf.Extensible.AppendValue<bool>(obj, 1999, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static string Getdefault(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default(string) : global::ProtoBuf.Extensible.GetValue<string>(obj, 2000);
    public static void Setdefault(this global::Google.Protobuf.Reflection.FieldOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 2000, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    /// <summary>
    /// Like required, this boolean under tag 2004 reads as false for null options.
    /// </summary>
    public static bool GetnullValue(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default(bool) : global::ProtoBuf.Extensible.GetValue<bool>(obj, 2004);
    public static void SetnullValue(this global::Google.Protobuf.Reflection.FieldOptions obj, bool value) => global::ProtoBuf.Extensible.AppendValue<bool>(obj, 2004, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static uint GetnullTypeIndex(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? 0 : global::ProtoBuf.Extensible.GetValue<uint>(obj, 2005);
    public static void SetnullTypeIndex(this global::Google.Protobuf.Reflection.FieldOptions obj, uint value) => global::ProtoBuf.Extensible.AppendValue<uint>(obj, 2005, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static string GetfieldJsonProperties(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default(string) : global::ProtoBuf.Extensible.GetValue<string>(obj, 2006);
    public static void SetfieldJsonProperties(this global::Google.Protobuf.Reflection.FieldOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 2006, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static string GetfieldTypeJsonProperties(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default(string) : global::ProtoBuf.Extensible.GetValue<string>(obj, 2007);
    public static void SetfieldTypeJsonProperties(this global::Google.Protobuf.Reflection.FieldOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 2007, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    /// <summary>
    /// Field aliases are repeated under tag 2008: AddfieldAliases appends one value, and the getter
    /// returns all of them, or null for null options.
    /// </summary>
    public static global::System.Collections.Generic.IEnumerable<string> GetfieldAliases(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default(global::System.Collections.Generic.IEnumerable<string>) : global::ProtoBuf.Extensible.GetValues<string>(obj, 2008);
    public static void AddfieldAliases(this global::Google.Protobuf.Reflection.FieldOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 2008, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static string GetunionMemberType(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default(string) : global::ProtoBuf.Extensible.GetValue<string>(obj, 2010);
    public static void SetunionMemberType(this global::Google.Protobuf.Reflection.FieldOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 2010, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static uint GetunionMemberIndex(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? 0 : global::ProtoBuf.Extensible.GetValue<uint>(obj, 2011);
    public static void SetunionMemberIndex(this global::Google.Protobuf.Reflection.FieldOptions obj, uint value) => global::ProtoBuf.Extensible.AppendValue<uint>(obj, 2011, value);
  }
}
namespace avro {
  public static partial class Extensions
  {
    public static string GettypeName(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default(string) : global::ProtoBuf.Extensible.GetValue<string>(obj, 2012);
    public static void SettypeName(this global::Google.Protobuf.Reflection.FieldOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 2012, value);
  }
}
namespace pegasus {
  /// <summary>
  /// Wider variant of avro's wrapper enum, adding an aliased union at 1 and four RPC wrappers at 4
  /// to 7; FIXED_WRAPPER at 8 is the only member with an explicit ProtoEnum name, which equals its
  /// C# name.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public enum WrapperMessageType
  {
    UNION_WRAPPER = 0,
    ALIASED_UNION_WRAPPER = 1,
    ARRAY_WRAPPER = 2,
    MAP_WRAPPER = 3,
    RPC_REQUEST_WRAPPER = 4,
    RPC_REQUEST_KEY_WRAPPER = 5,
    RPC_REQUEST_PATCH_WRAPPER = 6,
    RPC_RESPONSE_WRAPPER = 7,
    [global::ProtoBuf.ProtoEnum(Name = @"FIXED_WRAPPER")]
    FIXED_WRAPPER = 8
  }
}
