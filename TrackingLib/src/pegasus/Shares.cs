/*
 * Reads and writes custom protobuf options. The options are stored as extension fields on the
 * Google.Protobuf.Reflection option messages for files, messages, enums, enum values, fields,
 * methods, services and oneofs. Each option is a pair of extension methods on one partial static
 * class: a getter that decodes the field by its number through protobuf-net's Extensible.GetValue,
 * and a setter that encodes it through Extensible.AppendValue. No state is shared, because every
 * value lives in the extension data of the options object passed in. The numbers must match the
 * field numbers the options were declared with, or values are written to or read from the wrong
 * field.
 */
using ProtoBuf;
using Google.Protobuf.Reflection;
using pegasus;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace pegasus
{
	public static partial class Extensions
	{
		/// <summary>
		/// Every getter except GetwrapperMessageType follows this pattern. A null options object
		/// gives default, which is null for a string. Otherwise protobuf-net looks up extension
		/// field 7736974 and decodes it as a string, giving the type's default when the field is
		/// absent. A string uses wire type 2, so its key is (7736974 &lt;&lt; 3) | 2 = 61895794, a
		/// four-byte varint because it is below 2^28.
		/// </summary>
		public static string GetpegasusSource(this FileOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 7736974);
		/// <summary>
		/// Setters have no null check of their own, unlike the getters. AppendValue adds a new
		/// encoding after any that are already present instead of replacing them, so calling a
		/// setter twice stores both. Reading back then follows protobuf's rule for a singular field
		/// seen more than once: the last scalar wins and message values are merged.
		/// </summary>
		public static void SetpegasusSource(this FileOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 7736974, value);
		/// <summary>
		/// Field 7736978 follows 7736974, and this class uses none of 7736975 to 7736977. The
		/// remaining file options continue in order up to 7736984.
		/// </summary>
		public static string GetpegasusSourceClass(this FileOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 7736978);
		public static void SetpegasusSourceClass(this FileOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 7736978, value);
		/// <summary>
		/// The typeref accessors on FileOptions, up to field 7736984, all carry plain strings, and
		/// nothing here parses their contents.
		/// </summary>
		public static string GettyperefRefCategory(this FileOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 7736979);
		public static void SettyperefRefCategory(this FileOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 7736979, value);
		public static string GettyperefType(this FileOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 7736980);
		public static void SettyperefType(this FileOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 7736980, value);
		public static string GettyperefNames(this FileOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 7736981);
		public static void SettyperefNames(this FileOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 7736981, value);
		public static string GettyperefPkgOverrides(this FileOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 7736982);
		public static void SettyperefPkgOverrides(this FileOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 7736982, value);
		public static string GettyperefDocs(this FileOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 7736983);
		public static void SettyperefDocs(this FileOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 7736983, value);
		public static string GettyperefProperties(this FileOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 7736984);
		public static void SettyperefProperties(this FileOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 7736984, value);
	}
}
namespace pegasus
{
	public static partial class Extensions
	{
		/// <summary>
		/// Message-level options use small numbers starting at 1072. The same numbers reappear on
		/// other option types without conflict, because extension numbers are scoped to the message
		/// they extend. A string here has key (1072 &lt;&lt; 3) | 2 = 8578, a two-byte varint.
		/// </summary>
		public static string GetpegasusJavaClass(this MessageOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 1072);
		public static void SetpegasusJavaClass(this MessageOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 1072, value);
		/// <summary>
		/// Unsigned counts use wire type 0 as varints, so field 1075 has key (1075 &lt;&lt; 3) | 0
		/// = 8600. An absent field reads as 0, which cannot be told apart from an explicit 0.
		/// </summary>
		public static uint GettranslatedFieldCount(this MessageOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<uint>(obj, 1075);
		public static void SettranslatedFieldCount(this MessageOptions obj, uint value)
		=> ProtoBuf.Extensible.AppendValue<uint>(obj, 1075, value);
		/// <summary>
		/// Unlike every other getter, a null options object yields UNION_WRAPPER instead of
		/// default(WrapperMessageType). A non-null object that lacks field 1076 still goes through
		/// GetValue and gets whatever it returns for an absent field.
		/// </summary>
		public static pegasus.WrapperMessageType GetwrapperMessageType(this MessageOptions obj)
		=> obj == null ? pegasus.WrapperMessageType.UNION_WRAPPER : ProtoBuf.Extensible.GetValue<pegasus.WrapperMessageType>(obj, 1076);
		public static void SetwrapperMessageType(this MessageOptions obj, pegasus.WrapperMessageType value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.WrapperMessageType>(obj, 1076, value);
		/// <summary>
		/// KeyMap values are nested messages encoded with wire type 2. A null options object or an
		/// absent field gives null.
		/// </summary>
		public static pegasus.KeyMap GetmessageAnnotations(this MessageOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<pegasus.KeyMap>(obj, 1077);
		public static void SetmessageAnnotations(this MessageOptions obj, pegasus.KeyMap value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.KeyMap>(obj, 1077, value);
		/// <summary>
		/// UrnInteropOptions is likewise a nested message, stored in field 1078, and its contents
		/// are not inspected here.
		/// </summary>
		public static pegasus.UrnInteropOptions GeturnInterop(this MessageOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<pegasus.UrnInteropOptions>(obj, 1078);
		public static void SeturnInterop(this MessageOptions obj, pegasus.UrnInteropOptions value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.UrnInteropOptions>(obj, 1078, value);
		/// <summary>
		/// fixedSize (1079) and fixedDoc (1080) are independent fields, and nothing here checks
		/// that one is set when the other is.
		/// </summary>
		public static uint GetfixedSize(this MessageOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<uint>(obj, 1079);
		public static void SetfixedSize(this MessageOptions obj, uint value)
		=> ProtoBuf.Extensible.AppendValue<uint>(obj, 1079, value);
		public static string GetfixedDoc(this MessageOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 1080);
		public static void SetfixedDoc(this MessageOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 1080, value);
	}
}
namespace pegasus
{
	public static partial class Extensions
	{
		/// <summary>
		/// EnumOptions field 1077 is a string, while MessageOptions field 1077 is a KeyMap. Because
		/// each extension method binds to its own options type, the two cannot be mixed up at a
		/// call site.
		/// </summary>
		public static string GetpegasusJavaEnum(this EnumOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 1077);
		public static void SetpegasusJavaEnum(this EnumOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 1077, value);
		/// <summary>
		/// This is a varint count like translatedFieldCount on messages, but it sits in field 1078
		/// instead of 1075.
		/// </summary>
		public static uint GettranslatedValueCount(this EnumOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<uint>(obj, 1078);
		public static void SettranslatedValueCount(this EnumOptions obj, uint value)
		=> ProtoBuf.Extensible.AppendValue<uint>(obj, 1078, value);
		public static pegasus.KeyMap GetenumAnnotations(this EnumOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<pegasus.KeyMap>(obj, 1079);
		public static void SetenumAnnotations(this EnumOptions obj, pegasus.KeyMap value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.KeyMap>(obj, 1079, value);
	}
}
namespace pegasus
{
	public static partial class Extensions
	{
		/// <summary>
		/// EnumValueOptions and FieldOptions both put a rules message in field 1071, EnumValueRules
		/// here and FieldRules there. The number alone therefore does not identify what is stored.
		/// </summary>
		public static pegasus.EnumValueRules GetvalueOptions(this EnumValueOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<pegasus.EnumValueRules>(obj, 1071);
		public static void SetvalueOptions(this EnumValueOptions obj, pegasus.EnumValueRules value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.EnumValueRules>(obj, 1071, value);
		public static pegasus.KeyMap GetenumValueAnnotations(this EnumValueOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<pegasus.KeyMap>(obj, 1072);
		public static void SetenumValueAnnotations(this EnumValueOptions obj, pegasus.KeyMap value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.KeyMap>(obj, 1072, value);
	}
}
namespace pegasus
{
	public static partial class Extensions
	{
		/// <summary>
		/// Called as fieldOptions.Getoptions(), this returns the FieldRules message from field
		/// 1071, or null when the options object is null or the field is absent.
		/// </summary>
		public static pegasus.FieldRules Getoptions(this FieldOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<pegasus.FieldRules>(obj, 1071);
		public static void Setoptions(this FieldOptions obj, pegasus.FieldRules value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.FieldRules>(obj, 1071, value);
		/// <summary>
		/// Fields 1074, 1078, 1079 and 1080 hold plain strings. Numbers 1072, 1073, 1076 and 1077
		/// are not used on FieldOptions in this class.
		/// </summary>
		public static string GettypeName(this FieldOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 1074);
		public static void SettypeName(this FieldOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 1074, value);
		public static pegasus.KeyMap GetfieldAnnotations(this FieldOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<pegasus.KeyMap>(obj, 1075);
		public static void SetfieldAnnotations(this FieldOptions obj, pegasus.KeyMap value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.KeyMap>(obj, 1075, value);
		public static string GetparameterType(this FieldOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 1078);
		public static void SetparameterType(this FieldOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 1078, value);
		public static string GetbindingType(this FieldOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 1079);
		public static void SetbindingType(this FieldOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 1079, value);
		public static string GetdeclaredType(this FieldOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 1080);
		public static void SetdeclaredType(this FieldOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 1080, value);
	}
}
namespace pegasus
{
	public static partial class Extensions
	{
		/// <summary>
		/// Method options occupy 2071 to 2077, service options 3071 to 3079, and the single oneof
		/// option 1070. This keeps each group's numbers separate within its own options type.
		/// </summary>
		public static string GetoperationName(this MethodOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 2071);
		public static void SetoperationName(this MethodOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 2071, value);
		public static string GetreturnClass(this MethodOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 2072);
		public static void SetreturnClass(this MethodOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 2072, value);
		public static string GetjavaMethodName(this MethodOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 2073);
		public static void SetjavaMethodName(this MethodOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 2073, value);
		public static string GetreturnSchema(this MethodOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 2074);
		public static void SetreturnSchema(this MethodOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 2074, value);
		/// <summary>
		/// linkedBatchFinder and batchFinderParam are separate strings, and setting one neither
		/// sets nor checks the other.
		/// </summary>
		public static string GetlinkedBatchFinder(this MethodOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 2075);
		public static void SetlinkedBatchFinder(this MethodOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 2075, value);
		public static string GetbatchFinderParam(this MethodOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 2076);
		public static void SetbatchFinderParam(this MethodOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 2076, value);
		/// <summary>
		/// Annotation maps appear as a KeyMap field on every options type here except FileOptions.
		/// </summary>
		public static pegasus.KeyMap GetmethodAnnotations(this MethodOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<pegasus.KeyMap>(obj, 2077);
		public static void SetmethodAnnotations(this MethodOptions obj, pegasus.KeyMap value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.KeyMap>(obj, 2077, value);
	}
}
namespace pegasus
{
	public static partial class Extensions
	{
		/// <summary>
		/// Every service option except the last is a single string, including compoundKeyTypeInfo
		/// and parentResources. This class does no parsing of them.
		/// </summary>
		public static string GetresourceSchema(this ServiceOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 3071);
		public static void SetresourceSchema(this ServiceOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 3071, value);
		public static string GetresourceName(this ServiceOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 3072);
		public static void SetresourceName(this ServiceOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 3072, value);
		public static string GetkeyClass(this ServiceOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 3073);
		public static void SetkeyClass(this ServiceOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 3073, value);
		public static string GetparentResources(this ServiceOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 3074);
		public static void SetparentResources(this ServiceOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 3074, value);
		public static string GetkeyName(this ServiceOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 3075);
		public static void SetkeyName(this ServiceOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 3075, value);
		public static string GetcompoundKeyTypeInfo(this ServiceOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 3076);
		public static void SetcompoundKeyTypeInfo(this ServiceOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 3076, value);
		public static string GetkeySchemaName(this ServiceOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 3077);
		public static void SetkeySchemaName(this ServiceOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 3077, value);
		public static string GetcustomTypeUnderlyingType(this ServiceOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<string>(obj, 3078);
		public static void SetcustomTypeUnderlyingType(this ServiceOptions obj, string value)
		=> ProtoBuf.Extensible.AppendValue<string>(obj, 3078, value);
		/// <summary>
		/// Field 3079 encodes as key (3079 &lt;&lt; 3) | 2 = 24634, a three-byte varint because it
		/// is at least 2^14 = 16384.
		/// </summary>
		public static pegasus.KeyMap GetserviceAnnotations(this ServiceOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<pegasus.KeyMap>(obj, 3079);
		public static void SetserviceAnnotations(this ServiceOptions obj, pegasus.KeyMap value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.KeyMap>(obj, 3079, value);
	}
}
namespace pegasus
{
	public static partial class Extensions
	{
		/// <summary>
		/// OneofOptions carries only this one option, in field 1070, the lowest number used in the
		/// class.
		/// </summary>
		public static pegasus.KeyMap GetoneofAnnotations(this OneofOptions obj)
		=> obj == null ? default : ProtoBuf.Extensible.GetValue<pegasus.KeyMap>(obj, 1070);
		/// <summary>
		/// Like the other setters, this appends even if a map was already stored, so a second call
		/// adds another encoded KeyMap after the first.
		/// </summary>
		public static void SetoneofAnnotations(this OneofOptions obj, pegasus.KeyMap value)
		=> ProtoBuf.Extensible.AppendValue<pegasus.KeyMap>(obj, 1070, value);
	}
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
