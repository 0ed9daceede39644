/*
 * Holds an event header as a protobuf message with fields 1 through 30, mapped through
 * protobuf-net attributes. Each scalar, enum and string field keeps a nullable backing field, so
 * the message can tell a field that was never set from one set to its default. The public property
 * reads the default when the field is unset, the ShouldSerialize method lets protobuf-net skip
 * unset fields, and the Reset method clears a field again. Nested message fields are plain
 * auto-properties, and for them presence just means non-null. Wire fields with no matching member
 * are kept in the extension store, so they survive a read followed by a write.
 */
using global::ProtoBuf;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;

namespace proto.com.solrolin.events
{
    [ProtoContract]
    public class EventHeader : IExtensible
  {
    /// <summary>
    /// Holds wire fields that match no ProtoMember number. It stays null until protobuf-net asks
    /// for it with createIfMissing set to true, so a message without unknown fields carries no
    /// store.
    /// </summary>
    private IExtension __pbn__extensionData;
    /// <summary>
    /// These stay null until their property is set, and null means the field is absent and is not
    /// written. This is how a value set to 0, false or an empty string is told apart from one never
    /// set.
    /// </summary>
    private int? __pbn__memberId;
    private string __pbn__viewerUrn;
    private string __pbn__applicationViewerUrn;
    private string __pbn__csUserUrn;
    private long? __pbn__time;
    private string __pbn__server;
    private string __pbn__service_ProtoSanitized_;
    private string __pbn__environment;
    private int? __pbn__requestId;
    private string __pbn__impersonatorId;
    private string __pbn__version;
    private string __pbn__instance;
    private string __pbn__appName;
    private string __pbn__testId;
    private string __pbn__testSegmentId;
    private OriginSource? __pbn__originSource;
    private string __pbn__sessionUrn;
    private long? __pbn__clientMonitoringInstanceEventNumber;
    private long? __pbn__originalClientTime;
    private long? __pbn__clientGlobalSequenceNumber;
    private long? __pbn__clientTopicLocalSequenceNumber;
    private bool? __pbn__isShadowEvent;

    /// <summary>
    /// protobuf-net calls this explicit interface member to read the unknown-field store or create
    /// it lazily. Passing the field by ref lets Extensible assign a new store into
    /// __pbn__extensionData.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>
    /// ZigZag maps signed values onto unsigned varints so that small negatives stay short: 0
    /// becomes 0, -1 becomes 1, 1 becomes 2 and -2 becomes 3. As a result, -1 takes one byte
    /// instead of the ten a plain negative varint needs.
    /// </summary>
    [ProtoMember(1, DataFormat = DataFormat.ZigZag)]
    public int memberId
    {
      // Reads 0 when unset, so callers cannot see absence through this getter.
      get => this.__pbn__memberId ?? 0;
      set => this.__pbn__memberId = new int?(value);
    }

    /// <summary>
    /// protobuf-net finds ShouldSerialize plus the member name by convention and writes memberId
    /// only when this returns true. Assigning 0 through the setter still makes it true, so a 0 is
    /// written.
    /// </summary>
    public bool ShouldSerializememberId() => this.__pbn__memberId.HasValue;

    /// <summary>
    /// Makes the field absent again, so it is skipped on the next write and the getter falls back
    /// to 0. The other Reset methods do the same for their own fields.
    /// </summary>
    public void ResetmemberId() => this.__pbn__memberId = new int?();

    [ProtoMember(2)]
    [DefaultValue("")]
    public string viewerUrn
    {
      get => this.__pbn__viewerUrn ?? "";
      // Assigning null here makes the field absent, while assigning an empty string keeps it
      // present and writes an empty string.
      set => this.__pbn__viewerUrn = value;
    }

    public bool ShouldSerializeviewerUrn() => this.__pbn__viewerUrn != null;

    public void ResetviewerUrn() => this.__pbn__viewerUrn = null;

    [ProtoMember(3)]
    [DefaultValue("")]
    public string applicationViewerUrn
    {
      get => this.__pbn__applicationViewerUrn ?? "";
      set => this.__pbn__applicationViewerUrn = value;
    }

    public bool ShouldSerializeapplicationViewerUrn() => this.__pbn__applicationViewerUrn != null;

    public void ResetapplicationViewerUrn() => this.__pbn__applicationViewerUrn = null;

    [ProtoMember(4)]
    [DefaultValue("")]
    public string csUserUrn
    {
      get => this.__pbn__csUserUrn ?? "";
      set => this.__pbn__csUserUrn = value;
    }

    public bool ShouldSerializecsUserUrn() => this.__pbn__csUserUrn != null;

    public void ResetcsUserUrn() => this.__pbn__csUserUrn = null;

    [ProtoMember(5, DataFormat = DataFormat.ZigZag)]
    public long time
    {
      get => this.__pbn__time ?? 0;
      set => this.__pbn__time = new long?(value);
    }

    public bool ShouldSerializetime() => this.__pbn__time.HasValue;

    public void Resettime() => this.__pbn__time = new long?();

    [ProtoMember(6)]
    [DefaultValue("")]
    public string server
    {
      get => this.__pbn__server ?? "";
      set => this.__pbn__server = value;
    }

    public bool ShouldSerializeserver() => this.__pbn__server != null;

    public void Resetserver() => this.__pbn__server = null;

    [ProtoMember(7)]
    [DefaultValue("")]
    public string service_ProtoSanitized_
    {
      get => this.__pbn__service_ProtoSanitized_ ?? "";
      set => this.__pbn__service_ProtoSanitized_ = value;
    }

    public bool ShouldSerializeservice_ProtoSanitized_() => this.__pbn__service_ProtoSanitized_ != null;

    public void Resetservice_ProtoSanitized_() => this.__pbn__service_ProtoSanitized_ = null;

    [ProtoMember(8)]
    [DefaultValue("")]
    public string environment
    {
      get => this.__pbn__environment ?? "";
      set => this.__pbn__environment = value;
    }

    public bool ShouldSerializeenvironment() => this.__pbn__environment != null;

    public void Resetenvironment() => this.__pbn__environment = null;

    /// <summary>
    /// Inside this namespace, Guid resolves to the Guid message class declared alongside it, not
    /// System.Guid, because types in the enclosing namespace take precedence over using directives.
    /// </summary>
    [ProtoMember(9)]
    public Guid guid { get; set; }

    /// <summary>
    /// Message-typed properties like this one have no presence flag or Reset method. Null leaves
    /// field 10 out of the write, and the property stays null after reading a message that lacks
    /// it.
    /// </summary>
    [ProtoMember(10)]
    public fixed_16 treeId { get; set; }

    [ProtoMember(11, DataFormat = DataFormat.ZigZag)]
    public int requestId
    {
      get => this.__pbn__requestId ?? 0;
      set => this.__pbn__requestId = new int?(value);
    }

    public bool ShouldSerializerequestId() => this.__pbn__requestId.HasValue;

    public void ResetrequestId() => this.__pbn__requestId = new int?();

    [ProtoMember(12)]
    [DefaultValue("")]
    public string impersonatorId
    {
      get => this.__pbn__impersonatorId ?? "";
      set => this.__pbn__impersonatorId = value;
    }

    public bool ShouldSerializeimpersonatorId() => this.__pbn__impersonatorId != null;

    public void ResetimpersonatorId() => this.__pbn__impersonatorId = null;

    [ProtoMember(13)]
    [DefaultValue("")]
    public string version
    {
      get => this.__pbn__version ?? "";
      set => this.__pbn__version = value;
    }

    public bool ShouldSerializeversion() => this.__pbn__version != null;

    public void Resetversion() => this.__pbn__version = null;

    [ProtoMember(14)]
    [DefaultValue("")]
    public string instance
    {
      get => this.__pbn__instance ?? "";
      set => this.__pbn__instance = value;
    }

    public bool ShouldSerializeinstance() => this.__pbn__instance != null;

    public void Resetinstance() => this.__pbn__instance = null;

    [ProtoMember(15)]
    [DefaultValue("")]
    public string appName
    {
      get => this.__pbn__appName ?? "";
      set => this.__pbn__appName = value;
    }

    public bool ShouldSerializeappName() => this.__pbn__appName != null;

    public void ResetappName() => this.__pbn__appName = null;

    [ProtoMember(16)]
    [DefaultValue("")]
    public string testId
    {
      get => this.__pbn__testId ?? "";
      set => this.__pbn__testId = value;
    }

    public bool ShouldSerializetestId() => this.__pbn__testId != null;

    public void ResettestId() => this.__pbn__testId = null;

    [ProtoMember(17)]
    [DefaultValue("")]
    public string testSegmentId
    {
      get => this.__pbn__testSegmentId ?? "";
      set => this.__pbn__testSegmentId = value;
    }

    public bool ShouldSerializetestSegmentId() => this.__pbn__testSegmentId != null;

    public void ResettestSegmentId() => this.__pbn__testSegmentId = null;

    /// <summary>
    /// A separate message with its own time, server, instance and appName fields, independent of
    /// the fields of the same names on this header.
    /// </summary>
    [ProtoMember(18)]
    public KafkaAuditHeader auditHeader { get; set; }

    [ProtoMember(19)]
    public proto.com.solrolin.events.common.PageInstance pageInstance { get; set; }

    [ProtoMember(20)]
    public proto.com.solrolin.events.common.ApplicationInstance clientApplicationInstance { get; set; }

    [ProtoMember(21)]
    public OriginSource originSource
    {
      // Unset reads as the enum's zero value, which is also what an explicitly set zero reads as.
      // Only ShouldSerializeoriginSource tells the two apart.
      get => this.__pbn__originSource.GetValueOrDefault();
      set => this.__pbn__originSource = new OriginSource?(value);
    }

    public bool ShouldSerializeoriginSource() => this.__pbn__originSource.HasValue;

    public void ResetoriginSource() => this.__pbn__originSource = new OriginSource?();

    [ProtoMember(22)]
    [DefaultValue("")]
    public string sessionUrn
    {
      get => this.__pbn__sessionUrn ?? "";
      set => this.__pbn__sessionUrn = value;
    }

    public bool ShouldSerializesessionUrn() => this.__pbn__sessionUrn != null;

    public void ResetsessionUrn() => this.__pbn__sessionUrn = null;

    [ProtoMember(23)]
    public TraceData traceData { get; set; }

    [ProtoMember(24)]
    public fixed_16 clientMonitoringInstanceId { get; set; }

    [ProtoMember(25, DataFormat = DataFormat.ZigZag)]
    public long clientMonitoringInstanceEventNumber
    {
      get => this.__pbn__clientMonitoringInstanceEventNumber ?? 0;
      set => this.__pbn__clientMonitoringInstanceEventNumber = new long?(value);
    }

    public bool ShouldSerializeclientMonitoringInstanceEventNumber() => this.__pbn__clientMonitoringInstanceEventNumber.HasValue;

    public void ResetclientMonitoringInstanceEventNumber() => this.__pbn__clientMonitoringInstanceEventNumber = new long?();

    [ProtoMember(26, DataFormat = DataFormat.ZigZag)]
    public long originalClientTime
    {
      get => this.__pbn__originalClientTime ?? 0;
      set => this.__pbn__originalClientTime = new long?(value);
    }

    public bool ShouldSerializeoriginalClientTime() => this.__pbn__originalClientTime.HasValue;

    public void ResetoriginalClientTime() => this.__pbn__originalClientTime = new long?();

    [ProtoMember(27, DataFormat = DataFormat.ZigZag)]
    public long clientGlobalSequenceNumber
    {
      get => this.__pbn__clientGlobalSequenceNumber ?? 0;
      set => this.__pbn__clientGlobalSequenceNumber = new long?(value);
    }

    public bool ShouldSerializeclientGlobalSequenceNumber() => this.__pbn__clientGlobalSequenceNumber.HasValue;

    public void ResetclientGlobalSequenceNumber() => this.__pbn__clientGlobalSequenceNumber = new long?();

    [ProtoMember(28, DataFormat = DataFormat.ZigZag)]
    public long clientTopicLocalSequenceNumber
    {
      get => this.__pbn__clientTopicLocalSequenceNumber ?? 0;
      set => this.__pbn__clientTopicLocalSequenceNumber = new long?(value);
    }

    public bool ShouldSerializeclientTopicLocalSequenceNumber() => this.__pbn__clientTopicLocalSequenceNumber.HasValue;

    public void ResetclientTopicLocalSequenceNumber() => this.__pbn__clientTopicLocalSequenceNumber = new long?();

    /// <summary>
    /// Null means the field is absent. A wrapper with an empty items list is still written as an
    /// empty nested message, so the two cases stay distinct on the wire.
    /// </summary>
    [ProtoMember(29)]
    public EventHeader.ViewHierarchyWrapper viewHierarchy { get; set; }

    [ProtoMember(30)]
    public bool isShadowEvent
    {
      // Reads false when unset, while setting false still marks the field present so that it is
      // written.
      get => this.__pbn__isShadowEvent ?? false;
      set => this.__pbn__isShadowEvent = new bool?(value);
    }

    public bool ShouldSerializeisShadowEvent() => this.__pbn__isShadowEvent.HasValue;

    public void ResetisShadowEvent() => this.__pbn__isShadowEvent = new bool?();

    /// <summary>
    /// A nested message carrying only a list of strings under field number 1, plus its own
    /// unknown-field store.
    /// </summary>
    [ProtoContract]
    public class ViewHierarchyWrapper : IExtensible
    {
      private IExtension __pbn__extensionData;

      IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

      /// <summary>
      /// Starts as an empty list so items can be added without a null check. Each string is written
      /// as its own occurrence of field 1, in list order, and an empty list writes nothing.
      /// </summary>
      [ProtoMember(1)]
      public List<string> items { get; set; } = new List<string>();
    }
  }
}
