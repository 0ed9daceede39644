/*
 * Describes one stack frame as a protobuf-net message with four optional fields, each held in a
 * null-backed field so that unset and default can be told apart. The StackTraceWrapper nested in
 * MobileApplicationErrorEvent and the one nested in MobileApplicationThreadSnapshot both keep
 * lists of these frames.
 */
using System.ComponentModel;
using ProtoBuf;
namespace proto.com.solrolin.events {
	[global::ProtoBuf.ProtoContractAttribute()]
	public class MobileApplicationStackFrame : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Keeps undeclared wire fields so that they survive a read followed by a write.
		/// </summary>
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		public MobileApplicationStackFrame() {}

		/// <summary>
		/// A null backing field means unset. The getter turns that into "", so use
		/// ShouldSerializeparent to tell an absent parent from an empty one.
		/// </summary>
		private string __pbn__parent;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"parent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string parent
		{
			get { return __pbn__parent ?? ""; }
			set { __pbn__parent = value; }
		}
		public bool ShouldSerializeparent() => __pbn__parent != default(string);
		public void Resetparent() => __pbn__parent = default(string);

		private string __pbn__function;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"function", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string function
		{
			get { return __pbn__function ?? ""; }
			set { __pbn__function = value; }
		}
		public bool ShouldSerializefunction() => __pbn__function != default(string);
		public void Resetfunction() => __pbn__function = default(string);

		private int? __pbn__lineNumber;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"lineNumber", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
		public int lineNumber
		{
			get { return __pbn__lineNumber ?? default(int); }
			set { __pbn__lineNumber = value; }
		}
		public bool ShouldSerializelineNumber() => __pbn__lineNumber != null;
		public void ResetlineNumber() => __pbn__lineNumber = null;

		/// <summary>
		/// Same string pattern as parent. ResetfileName makes field 4 disappear from the output,
		/// and the getter then returns "".
		/// </summary>
		private string __pbn__fileName;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"fileName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string fileName
		{
			get { return __pbn__fileName ?? ""; }
			set { __pbn__fileName = value; }
		}
		public bool ShouldSerializefileName() => __pbn__fileName != default(string);
		public void ResetfileName() => __pbn__fileName = default(string);
	}
}
