/*
 * Defines protobuf-net message contracts for field annotations, field masks, paging contexts and
 * entity options, plus extension methods that read and write custom options on descriptor option
 * messages by extension field number. ComplianceAnnotation and FieldMask each keep a oneof in a
 * single discriminated-union slot, so assigning any arm replaces the one set before, and the other
 * arms then read as null or zero. Optional members with a nullable backing field let their
 * ShouldSerialize and Reset methods tell "set to the default" apart from "never set". Every
 * contract implements IExtensible, keeping fields it does not declare in a lazily created
 * extension object. ComplianceAnnotation and UrnMessageOptions are also the payloads behind the
 * compliance and urn accessors in Extensions.
 */
using System;
using System.ComponentModel;

namespace si
{
  /// <summary>
  /// A message whose whole body is a oneof of five arms, field numbers 1 to 5, sharing
  /// __pbn__annotationType. Annotations nest recursively: OverrideAnnotation and
  /// TranslatedAvroUnionAnnotation map strings to further ComplianceAnnotation values, and
  /// MapAnnotation holds two of them. Extensions.Getcompliance reads one from FieldOptions.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ComplianceAnnotation : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Holds wire fields that this contract does not declare. It stays null until the serializer or
    /// an extension accessor asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    /// <summary>
    /// The explicit IExtensible implementation passes the backing field by ref, so
    /// Extensible.GetExtensionObject can allocate it on first need and store it back. The same
    /// pattern repeats in every contract below.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The single storage slot for the oneof. Its discriminator records which field number is
    /// active, and the value sits either in Int32 (the enum arm 1) or in Object (the message arms 2
    /// to 5). Each setter below overwrites the whole slot.
    /// </summary>
    private global::ProtoBuf.DiscriminatedUnion32Object __pbn__annotationType;

    /// <summary>
    /// The enum values travel through the union as plain ints. PassthroughAnnotation_NONE (0) is
    /// also what the getter returns when another arm is active, so only
    /// ShouldSerializepassthroughAnnotation shows whether arm 1 is really set.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum PassthroughAnnotation
    {
      PassthroughAnnotation_NONE = 0,
      PassthroughAnnotation_INHERITED = 1,
    }

    
    /// <summary>
    /// One annotated value, described by a data type, an optional format, an optional pattern and a
    /// purge-key flag. Annotation (arm 3) carries a list of these.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class AnnotationEntry : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      [global::ProtoBuf.ProtoMember(1)]
      public proto.com.solrolin.compliance.v0.ComplianceDataType dataType { get; set; }

      /// <summary>
      /// The nullable backing field tracks presence. The getter maps null to the enum's zero value,
      /// and ShouldSerializeformat writes the field only when the backing field is non-null. So a
      /// format explicitly set to the zero value is still emitted, while a reset one is not.
      /// </summary>
      private global::proto.com.solrolin.compliance.v0.FieldFormat? __pbn__format;
      [global::ProtoBuf.ProtoMember(3)]
      public proto.com.solrolin.compliance.v0.FieldFormat format
      {
        get => __pbn__format ?? default;
        set => __pbn__format = value;
      }
      /// <summary>
      /// protobuf-net calls ShouldSerialize&lt;member&gt; by convention to decide whether to emit a
      /// member; Reset&lt;member&gt; returns the member to "absent".
      /// </summary>
      public bool ShouldSerializeformat() => __pbn__format != null;
      public void Resetformat() => __pbn__format = null;

      private string __pbn__pattern;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pattern", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string pattern
      {
        // Both the unset state and an explicit "" read back as "". ShouldSerializepattern still
        // treats an assigned "" as present, and only Resetpattern makes it absent again.
        get => __pbn__pattern ?? "";
        set => __pbn__pattern = value;
      }
      public bool ShouldSerializepattern() => __pbn__pattern != null;
      public void Resetpattern() => __pbn__pattern = null;

      /// <summary>
      /// The backing field gives three states: null, false and true. The getter folds null into
      /// false, so callers who need to tell "unset" apart from "false" must use
      /// ShouldSerializeisPurgeKey.
      /// </summary>
      private bool? __pbn__isPurgeKey;
      [global::ProtoBuf.ProtoMember(5)]
      public bool isPurgeKey
      {
        get => __pbn__isPurgeKey ?? default;
        set => __pbn__isPurgeKey = value;
      }
      public bool ShouldSerializeisPurgeKey() => __pbn__isPurgeKey != null;
      public void ResetisPurgeKey() => __pbn__isPurgeKey = null;

    }
    
    [global::ProtoBuf.ProtoContract()]
    public class Annotation : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      /// <summary>
      /// The list is initialised so callers can Add without a null check. An empty list yields no
      /// occurrences of field 1.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1)]
      public global::System.Collections.Generic.List<AnnotationEntry> entry { get; set; } = new global::System.Collections.Generic.List<AnnotationEntry>();
    }
    
    /// <summary>
    /// Arm 2 of the oneof: a protobuf map from a string key to a nested ComplianceAnnotation, which
    /// can itself hold any arm, including another override map.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class OverrideAnnotation : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      [global::ProtoBuf.ProtoMap()]
      [global::ProtoBuf.ProtoMember(1)]
      public global::System.Collections.Generic.Dictionary<string, ComplianceAnnotation> entry { get; set; } = new global::System.Collections.Generic.Dictionary<string, ComplianceAnnotation>();
    }
    
    /// <summary>
    /// Arm 4: separate annotations for map keys and map values. Either one may be left null
    /// independently.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class MapAnnotation : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      [global::ProtoBuf.ProtoMember(1)]
      public ComplianceAnnotation keyAnnotation { get; set; }

      [global::ProtoBuf.ProtoMember(2)]
      public ComplianceAnnotation valueAnnotation { get; set; }
    }
    
    /// <summary>
    /// Arm 5 has the same shape as OverrideAnnotation: a string-keyed map of nested annotations.
    /// Only the obsolete property below reaches it.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class TranslatedAvroUnionAnnotation : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      [global::ProtoBuf.ProtoMap()]
      [global::ProtoBuf.ProtoMember(1)]
      public global::System.Collections.Generic.Dictionary<string, ComplianceAnnotation> entry { get; set; } = new global::System.Collections.Generic.Dictionary<string, ComplianceAnnotation>();
    }

    /// <summary>
    /// The Obsolete attribute only raises compiler warnings at use sites. The member stays mapped
    /// to field 5, so payloads that carry it still deserialize into this arm.
    /// </summary>
    [global::System.Obsolete]
    [global::ProtoBuf.ProtoMember(5)]
    public ComplianceAnnotation.TranslatedAvroUnionAnnotation avroUnionAnnotation
    {
      get
      {
        // The discriminator is checked before the cast, so while another arm is active this
        // returns null instead of throwing an invalid cast.
        if (__pbn__annotationType.Is(5))
          return (ComplianceAnnotation.TranslatedAvroUnionAnnotation)__pbn__annotationType.Object;
        return null;
      }
      // Assigning builds a fresh union tagged 5, which drops whatever arm was stored before.
      set { __pbn__annotationType = new global::ProtoBuf.DiscriminatedUnion32Object(5, value); }
    }

    /// <summary>
    /// Presence is decided by the discriminator alone, so the serializer writes at most one of
    /// fields 1 to 5.
    /// </summary>
    public bool ShouldSerializeavroUnionAnnotation() => __pbn__annotationType.Is(5);
    /// <summary>
    /// Reset clears the slot only if arm 5 is the active one. If a different arm is set, this call
    /// leaves it intact.
    /// </summary>
    public void ResetavroUnionAnnotation() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__annotationType, 5);

    [global::ProtoBuf.ProtoMember(1)]
    public global::si.ComplianceAnnotation.PassthroughAnnotation passthroughAnnotation
    {
      get {
        // The enum round-trips through Int32. An integer read from the wire that has no named
        // member still comes back as that numeric enum value.
        if (__pbn__annotationType.Is(1))
          return (global::si.ComplianceAnnotation.PassthroughAnnotation)__pbn__annotationType.Int32;
        return global::si.ComplianceAnnotation.PassthroughAnnotation.PassthroughAnnotation_NONE;
      }
      // Example: after overrideAnnotation = x, assigning passthroughAnnotation =
      // PassthroughAnnotation_NONE stores discriminator 1 with Int32 0. overrideAnnotation now
      // returns null, and ShouldSerializepassthroughAnnotation is true, so field 1 is written with
      // value 0.
      set { __pbn__annotationType = new global::ProtoBuf.DiscriminatedUnion32Object(1, (int)value); }
    }

    public bool ShouldSerializepassthroughAnnotation() => __pbn__annotationType.Is(1);
    public void ResetpassthroughAnnotation() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__annotationType, 1);

    [global::ProtoBuf.ProtoMember(2)]
    public global::si.ComplianceAnnotation.OverrideAnnotation overrideAnnotation
    {
      get
      {
        // Same guard as the other message arms: a null result means arm 2 is not the active one.
        if (__pbn__annotationType.Is(2))
          return (global::si.ComplianceAnnotation.OverrideAnnotation)__pbn__annotationType.Object;
        return null;
      }
      // Replaces any active arm. Reading passthroughAnnotation afterwards yields
      // PassthroughAnnotation_NONE.
      set { __pbn__annotationType = new global::ProtoBuf.DiscriminatedUnion32Object(2, value); }
    }

    public bool ShouldSerializeoverrideAnnotation() => __pbn__annotationType.Is(2);
    public void ResetoverrideAnnotation() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__annotationType, 2);

    [global::ProtoBuf.ProtoMember(3)]
    public global::si.ComplianceAnnotation.Annotation annotation
    {
      get
      {
        // Returns the entry list holder only while arm 3 is selected.
        if (__pbn__annotationType.Is(3))
          return (global::si.ComplianceAnnotation.Annotation)__pbn__annotationType.Object;
        return null;
      }
      set { __pbn__annotationType = new global::ProtoBuf.DiscriminatedUnion32Object(3, value); }
    }

    public bool ShouldSerializeannotation() => __pbn__annotationType.Is(3);
    public void Resetannotation() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__annotationType, 3);

    [global::ProtoBuf.ProtoMember(4)]
    public global::si.ComplianceAnnotation.MapAnnotation mapAnnotation
    {
      get
      {
        // Returns the key/value pair only while arm 4 is selected.
        if (__pbn__annotationType.Is(4))
          return (global::si.ComplianceAnnotation.MapAnnotation)__pbn__annotationType.Object;
        return null;
      }
      set { __pbn__annotationType = new global::ProtoBuf.DiscriminatedUnion32Object(4, value); }
    }

    public bool ShouldSerializemapAnnotation() => __pbn__annotationType.Is(4);
    public void ResetmapAnnotation() => global::ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__annotationType, 4);

  }

  /// <summary>
  /// Typed accessors for custom options on FieldOptions, MessageOptions, FileOptions, MethodOptions
  /// and ServiceOptions. Each getter and setter pair shares one extension field number, and the two
  /// must agree for a value to round-trip. Getters guard against null options; setters do not.
  /// Setters call AppendValue, which adds an occurrence to the options' extension data instead of
  /// replacing an earlier one.
  /// </summary>
  public static class Extensions
  {
    /// <summary>
    /// When obj is null this returns null. Otherwise it reads extension field 1000 of the field
    /// options as a ComplianceAnnotation.
    /// </summary>
    public static global::si.ComplianceAnnotation Getcompliance(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValue<global::si.ComplianceAnnotation>(obj, 1000);
    /// <summary>
    /// Calling this twice on the same options leaves two occurrences of field 1000 in the extension
    /// data, not one overwritten value.
    /// </summary>
    public static void Setcompliance(this global::Google.Protobuf.Reflection.FieldOptions obj, global::si.ComplianceAnnotation value) => global::ProtoBuf.Extensible.AppendValue<global::si.ComplianceAnnotation>(obj, 1000, value);

    /// <summary>
    /// This option is repeated, so it is read with GetValues. A null obj yields null rather than an
    /// empty sequence, so check the result before enumerating it.
    /// </summary>
    public static global::System.Collections.Generic.IEnumerable<global::si.EntityAnnotationDataType> GetoriginAnnotations(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValues<global::si.EntityAnnotationDataType>(obj, 3001);
    public static void AddoriginAnnotations(this global::Google.Protobuf.Reflection.MessageOptions obj, global::si.EntityAnnotationDataType value) => global::ProtoBuf.Extensible.AppendValue<global::si.EntityAnnotationDataType>(obj, 3001, value);
    /// <summary>
    /// The &amp;&amp; short-circuits, so null options give false without touching extension data.
    /// GetenablePegasusTranslation and GetisTrackingSchema follow the same pattern.
    /// </summary>
    public static bool GetenableAvroTranslation(this global::Google.Protobuf.Reflection.FileOptions obj) => obj != null && global::ProtoBuf.Extensible.GetValue<bool>(obj, 1002);
    public static void SetenableAvroTranslation(this global::Google.Protobuf.Reflection.FileOptions obj, bool value) => global::ProtoBuf.Extensible.AppendValue<bool>(obj, 1002, value);
    public static string GetespressoTableExperimental(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValue<string>(obj, 2222);
    public static void SetespressoTableExperimental(this global::Google.Protobuf.Reflection.MessageOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 2222, value);
    public static bool GetenablePegasusTranslation(this global::Google.Protobuf.Reflection.FileOptions obj) => obj != null && global::ProtoBuf.Extensible.GetValue<bool>(obj, 1001);
    public static void SetenablePegasusTranslation(this global::Google.Protobuf.Reflection.FileOptions obj, bool value) => global::ProtoBuf.Extensible.AppendValue<bool>(obj, 1001, value);
    /// <summary>
    /// Unlike the other getters, null options fall back explicitly to MethodType.ACTION rather than
    /// to the type's default.
    /// </summary>
    public static global::si.MethodType GetmethodType(this global::Google.Protobuf.Reflection.MethodOptions obj) => obj == null ? global::si.MethodType.ACTION : global::ProtoBuf.Extensible.GetValue<global::si.MethodType>(obj, 2070);
    public static void SetmethodType(this global::Google.Protobuf.Reflection.MethodOptions obj, global::si.MethodType value) => global::ProtoBuf.Extensible.AppendValue<global::si.MethodType>(obj, 2070, value);
    /// <summary>
    /// Three string options on ServiceOptions use separate extension numbers; each getter returns
    /// null for null options.
    /// </summary>
    public static string GetresourceKeyType(this global::Google.Protobuf.Reflection.ServiceOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValue<string>(obj, 1234);
    public static void SetresourceKeyType(this global::Google.Protobuf.Reflection.ServiceOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 1234, value);
    public static string GetresourceValueType(this global::Google.Protobuf.Reflection.ServiceOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValue<string>(obj, 1235);
    public static void SetresourceValueType(this global::Google.Protobuf.Reflection.ServiceOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 1235, value);
    public static string GetrestProxyServiceName(this global::Google.Protobuf.Reflection.ServiceOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValue<string>(obj, 1236);
    public static void SetrestProxyServiceName(this global::Google.Protobuf.Reflection.ServiceOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 1236, value);
    /// <summary>
    /// The payload is the UrnMessageOptions contract defined in this file.
    /// </summary>
    public static global::si.UrnMessageOptions Geturn(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValue<global::si.UrnMessageOptions>(obj, 4099);
    public static void Seturn(this global::Google.Protobuf.Reflection.MessageOptions obj, global::si.UrnMessageOptions value) => global::ProtoBuf.Extensible.AppendValue<global::si.UrnMessageOptions>(obj, 4099, value);
    public static string GetextendedEntity(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValue<string>(obj, 4100);
    public static void SetextendedEntity(this global::Google.Protobuf.Reflection.MessageOptions obj, string value) => global::ProtoBuf.Extensible.AppendValue<string>(obj, 4100, value);
    public static global::si.Extension Getextension(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValue<global::si.Extension>(obj, 1072);
    public static void Setextension(this global::Google.Protobuf.Reflection.FieldOptions obj, global::si.Extension value) => global::ProtoBuf.Extensible.AppendValue<global::si.Extension>(obj, 1072, value);
    /// <summary>
    /// A repeated FieldOptions option. Each AddresourceKeyInline call appends one more ResourceKey,
    /// and enumeration yields them through GetValues.
    /// </summary>
    public static global::System.Collections.Generic.IEnumerable<global::si.ResourceKey> GetresourceKeyInline(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValues<global::si.ResourceKey>(obj, 1073);
    public static void AddresourceKeyInline(this global::Google.Protobuf.Reflection.FieldOptions obj, global::si.ResourceKey value) => global::ProtoBuf.Extensible.AppendValue<global::si.ResourceKey>(obj, 1073, value);
    public static global::si.GrpcExtension GetgrpcExtension(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValue<global::si.GrpcExtension>(obj, 1076);
    public static void SetgrpcExtension(this global::Google.Protobuf.Reflection.FieldOptions obj, global::si.GrpcExtension value) => global::ProtoBuf.Extensible.AppendValue<global::si.GrpcExtension>(obj, 1076, value);
    /// <summary>
    /// Repeated in the same way as resourceKeyInline; with null options the getter yields null.
    /// </summary>
    public static global::System.Collections.Generic.IEnumerable<global::si.GrpcService> GetgrpcServiceInline(this global::Google.Protobuf.Reflection.FieldOptions obj) => obj == null ? default : global::ProtoBuf.Extensible.GetValues<global::si.GrpcService>(obj, 1077);
    public static void AddgrpcServiceInline(this global::Google.Protobuf.Reflection.FieldOptions obj, global::si.GrpcService value) => global::ProtoBuf.Extensible.AppendValue<global::si.GrpcService>(obj, 1077, value);
    /// <summary>
    /// A flag on MessageOptions under extension number 50000. It reads false when the options are
    /// null.
    /// </summary>
    public static bool GetisTrackingSchema(this global::Google.Protobuf.Reflection.MessageOptions obj) => obj != null && global::ProtoBuf.Extensible.GetValue<bool>(obj, 50000);
    public static void SetisTrackingSchema(this global::Google.Protobuf.Reflection.MessageOptions obj, bool value) => global::ProtoBuf.Extensible.AppendValue<bool>(obj, 50000, value);
  }

  /// <summary>
  /// A pair of a type string and an opaque byte payload. payload stays null until assigned. type
  /// starts as "" and matches its DefaultValue, so protobuf-net skips writing it, and an empty type
  /// reads back the same as an absent one.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class CyclePatch : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type { get; set; } = "";

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"payload", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] payload { get; set; }
  }

  /// <summary>
  /// A oneof of two message arms. It uses the object-only DiscriminatedUnionObject because no arm
  /// is a scalar. Example: a mask with specificMask { fields = [1, 4], subFields = { 4: FieldMask {
  /// wildcardMask } } } selects top-level numbers 1 and 4 and nests a wildcard under 4.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class FieldMask : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    private global::ProtoBuf.DiscriminatedUnionObject __pbn__mask;
    
    /// <summary>
    /// Has no declared members, so selecting this arm is its entire content.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class WildcardFieldMask : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::ProtoBuf.ProtoContract()]
    public class SpecificFieldMask : global::ProtoBuf.IExtensible
    {
      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      /// <summary>
      /// Packed encoding writes all numbers as one length-delimited record instead of one tag per
      /// element.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsPacked = true)]
      public global::System.Collections.Generic.List<uint> fields { get; set; } = new global::System.Collections.Generic.List<uint>();

      /// <summary>
      /// Maps a field number to a nested FieldMask. Because each value can itself carry a
      /// SpecificFieldMask, masks nest to any depth.
      /// </summary>
      [global::ProtoBuf.ProtoMap()]
      [global::ProtoBuf.ProtoMember(2)]
      public global::System.Collections.Generic.Dictionary<uint, FieldMask> subFields { get; set; } = new global::System.Collections.Generic.Dictionary<uint, FieldMask>();
    }

    [global::ProtoBuf.ProtoMember(1)]
    public global::si.FieldMask.WildcardFieldMask wildcardMask
    {
      get
      {
        if (__pbn__mask.Is(1))
          return (global::si.FieldMask.WildcardFieldMask)__pbn__mask.Object;
        return null;
      }
      // Assigning either arm rebuilds __pbn__mask, so wildcardMask and specificMask are never both
      // non-null.
      set { __pbn__mask = new global::ProtoBuf.DiscriminatedUnionObject(1, value); }
    }

    public bool ShouldSerializewildcardMask() => __pbn__mask.Is(1);
    public void ResetwildcardMask() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__mask, 1);

    [global::ProtoBuf.ProtoMember(2)]
    public global::si.FieldMask.SpecificFieldMask specificMask
    {
      get
      {
        if (__pbn__mask.Is(2))
          return (global::si.FieldMask.SpecificFieldMask)__pbn__mask.Object;
        return null;
      }
      set { __pbn__mask = new global::ProtoBuf.DiscriminatedUnionObject(2, value); }
    }

    public bool ShouldSerializespecificMask() => __pbn__mask.Is(2);
    /// <summary>
    /// Clears the slot only when the specific arm is active, just as the union resets above do.
    /// </summary>
    public void ResetspecificMask() => global::ProtoBuf.DiscriminatedUnionObject.Reset(ref __pbn__mask, 2);

  }

  /// <summary>
  /// Two independent masks rather than a oneof, so both, one or neither can be set; each stays null
  /// until assigned.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class PartialUpdateFieldMask : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"setMask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FieldMask setMask { get; set; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"deleteMask", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public FieldMask deleteMask { get; set; }
  }

  /// <summary>
  /// Wraps one optional FieldMask, which is null when the request does not set one.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class RequestContext : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1)]
    public FieldMask fieldMask { get; set; }
  }

  /// <summary>
  /// Plain uint auto-properties without presence tracking. protobuf-net omits zero values, so start
  /// = 0 and an unset start are indistinguishable after a round trip, and negative values cannot be
  /// expressed.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class RequestPagingContext : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public uint start { get; set; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public uint count { get; set; }
  }

  /// <summary>
  /// Declares no fields. Anything received for it lives only in the extension data.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ResponseContext : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }

  /// <summary>
  /// Same zero-omission behaviour as RequestPagingContext, plus a total that reads 0 when it was
  /// never sent.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class ResponsePagingContext : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public uint start { get; set; }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public uint count { get; set; }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"total", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public uint total { get; set; }
  }

  /// <summary>
  /// The payload behind Geturn and Seturn. Plain string members default to "" with no presence
  /// tracking, while constructable, accessible, maxLength and sampleValue keep nullable backing
  /// fields so their presence survives.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class UrnMessageOptions : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name { get; set; } = "";

    /// <summary>
    /// The @ escapes the C# keyword; the wire name stays "namespace".
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"namespace", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string @namespace { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"entityType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string entityType { get; set; } = "";

    /// <summary>
    /// Obsolete only at compile time. Field 4 is still read and written, with the same three-state
    /// presence as isPurgeKey.
    /// </summary>
    [global::System.Obsolete]
    [global::ProtoBuf.ProtoMember(4)]
    public bool constructable
    {
      get => __pbn__constructable ?? default;
      set => __pbn__constructable = value;
    }
    private bool? __pbn__constructable;
    public bool ShouldSerializeconstructable() => __pbn__constructable != null;
    public void Resetconstructable() => __pbn__constructable = null;

    [global::System.Obsolete]
    [global::ProtoBuf.ProtoMember(5)]
    public bool accessible
    {
      get => __pbn__accessible ?? default;
      set => __pbn__accessible = value;
    }
    private bool? __pbn__accessible;
    public bool ShouldSerializeaccessible() => __pbn__accessible != null;
    public void Resetaccessible() => __pbn__accessible = null;

    /// <summary>
    /// A repeated string field. Order is preserved and duplicates are kept, since the storage is a
    /// List.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6)]
    public global::System.Collections.Generic.List<string> owners { get; set; } = new global::System.Collections.Generic.List<string>();

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"owningTeam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string owningTeam { get; set; } = "";

    /// <summary>
    /// An explicit 0 is still written because ShouldSerializemaxLength checks the backing field; an
    /// unset value is skipped. Both read back as 0.
    /// </summary>
    private uint? __pbn__maxLength;
    [global::ProtoBuf.ProtoMember(8)]
    public uint maxLength
    {
      get => __pbn__maxLength ?? default;
      set => __pbn__maxLength = value;
    }
    public bool ShouldSerializemaxLength() => __pbn__maxLength != null;
    public void ResetmaxLength() => __pbn__maxLength = null;

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"doc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string doc { get; set; } = "";

    /// <summary>
    /// Each element is a ComplianceStructure, the string-typed counterpart of AnnotationEntry.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10)]
    public global::System.Collections.Generic.List<ComplianceStructure> compliance { get; set; } = new global::System.Collections.Generic.List<ComplianceStructure>();

    [global::ProtoBuf.ProtoMember(11)]
    public global::System.Collections.Generic.List<ResourceKey> resourceKey { get; set; } = new global::System.Collections.Generic.List<ResourceKey>();

    private string __pbn__sampleValue;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sampleValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sampleValue
    {
      // Reads "" whether unset or assigned "". ShouldSerializesampleValue tells the two apart.
      get => __pbn__sampleValue ?? "";
      set => __pbn__sampleValue = value;
    }
    public bool ShouldSerializesampleValue() => __pbn__sampleValue != null;
    public void ResetsampleValue() => __pbn__sampleValue = null;

    /// <summary>
    /// A repeated GrpcService message, kept separately from the grpcServiceInline field option in
    /// Extensions.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13)]
    public global::System.Collections.Generic.List<GrpcService> grpcService { get; set; } = new global::System.Collections.Generic.List<GrpcService>();

  }

    /// <summary>
    /// Mirrors AnnotationEntry, but dataType and format are plain strings instead of enums.
    /// dataType has no presence tracking, while format, valuePattern and isPurgeKey each keep a
    /// nullable backing field.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
  public class ComplianceStructure : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dataType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string dataType { get; set; } = "";

    private string __pbn__format;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string format
    {
      // Unset reads as "", yet an assigned "" is still emitted because ShouldSerializeformat
      // checks for null, not for emptiness.
      get => __pbn__format ?? "";
      set => __pbn__format = value;
    }
    public bool ShouldSerializeformat() => __pbn__format != null;
    public void Resetformat() => __pbn__format = null;

    private string __pbn__valuePattern;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"valuePattern", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string valuePattern
    {
      get => __pbn__valuePattern ?? "";
      set => __pbn__valuePattern = value;
    }
    public bool ShouldSerializevaluePattern() => __pbn__valuePattern != null;
    public void ResetvaluePattern() => __pbn__valuePattern = null;

    /// <summary>
    /// Three states again: null folds to false on read, but only a non-null value is serialized.
    /// </summary>
    private bool? __pbn__isPurgeKey;
    [global::ProtoBuf.ProtoMember(4)]
    public bool isPurgeKey
    {
      get => __pbn__isPurgeKey ?? default;
      set => __pbn__isPurgeKey = value;
    }
    public bool ShouldSerializeisPurgeKey() => __pbn__isPurgeKey != null;
    public void ResetisPurgeKey() => __pbn__isPurgeKey = null;

  }

}
