/*
 * Describes one thread snapshot as a protobuf-net message: a wrapped list of stack frames, a
 * thread name, and a flag marking the thread as the cause of the error. Instances travel inside
 * the ThreadSnapshotsWrapper of MobileApplicationErrorEvent, which gives each snapshot its own
 * nested stack trace.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace proto.com.solrolin.events {
	[global::ProtoBuf.ProtoContractAttribute()]
	public class MobileApplicationThreadSnapshot : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		public MobileApplicationThreadSnapshot() {}

		/// <summary>
		/// A null wrapper leaves field 1 out. A wrapper with an empty items list is still written,
		/// so "no frames captured" stays distinct from "not sent".
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"stackTrace", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public proto.com.solrolin.events.MobileApplicationThreadSnapshot.StackTraceWrapper stackTrace { get; set; }

		private string __pbn__threadName;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"threadName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string threadName
		{
			get { return __pbn__threadName ?? ""; }
			set { __pbn__threadName = value; }
		}
		public bool ShouldSerializethreadName() => __pbn__threadName != default(string);
		public void ResetthreadName() => __pbn__threadName = default(string);

		/// <summary>
		/// isCauseOfError uses bool?, so an explicit false is written and an unset flag is not.
		/// Both read as false through the getter.
		/// </summary>
		private bool? __pbn__isCauseOfError;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"isCauseOfError", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isCauseOfError
		{
			get { return __pbn__isCauseOfError ?? default(bool); }
			set { __pbn__isCauseOfError = value; }
		}
		public bool ShouldSerializeisCauseOfError() => __pbn__isCauseOfError != null;
		public void ResetisCauseOfError() => __pbn__isCauseOfError = null;
		/// <summary>
		/// This wrapper has the same shape as MobileApplicationErrorEvent.StackTraceWrapper but is
		/// a separate type, so instances of one cannot be assigned to the other's property.
		/// </summary>
		[global::ProtoBuf.ProtoContractAttribute()]
		public class StackTraceWrapper : global::ProtoBuf.IExtensible
		{
			private global::ProtoBuf.IExtension __pbn__extensionData;
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
				=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			[global::ProtoBuf.ProtoMemberAttribute(1, Name=@"items")]
			public List<MobileApplicationStackFrame> items { get; set; } = new List<MobileApplicationStackFrame>();
		}
		
	}
}
