/*
 * Holds an audit header message with eight protobuf fields: a ZigZag-encoded time and audit
 * version, five strings and a message identifier. Scalar and string fields use nullable backing
 * fields, so an unset field is skipped on write while its getter returns 0 or an empty string. The
 * Reset methods make a field absent again. Unknown wire fields are kept in the extension store so
 * that they round-trip.
 */
using global::ProtoBuf;
using global::System;
using global::System.ComponentModel;

namespace proto.com.solrolin.events
{
    [ProtoContract]
    public class KafkaAuditHeader : IExtensible
  {
    private IExtension __pbn__extensionData;
    private long? __pbn__time;
    private string __pbn__server;
    private string __pbn__instance;
    private string __pbn__appName;
    private int? __pbn__auditVersion;
    private string __pbn__fabricUrn;
    private string __pbn__clusterConnectionString;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    /// <summary>
    /// time and auditVersion use ZigZag, so a negative value such as -2 encodes as 3 in one byte
    /// rather than as a ten-byte varint.
    /// </summary>
    [ProtoMember(1, DataFormat = DataFormat.ZigZag)]
    public long time
    {
      get => this.__pbn__time ?? 0;
      set => this.__pbn__time = new long?(value);
    }

    public bool ShouldSerializetime() => this.__pbn__time.HasValue;

    public void Resettime() => this.__pbn__time = new long?();

    [ProtoMember(2)]
    [DefaultValue("")]
    public string server
    {
      get => this.__pbn__server ?? "";
      set => this.__pbn__server = value;
    }

    public bool ShouldSerializeserver() => this.__pbn__server != null;

    public void Resetserver() => this.__pbn__server = null;

    [ProtoMember(3)]
    [DefaultValue("")]
    public string instance
    {
      get => this.__pbn__instance ?? "";
      set => this.__pbn__instance = value;
    }

    public bool ShouldSerializeinstance() => this.__pbn__instance != null;

    public void Resetinstance() => this.__pbn__instance = null;

    [ProtoMember(4)]
    [DefaultValue("")]
    public string appName
    {
      get => this.__pbn__appName ?? "";
      set => this.__pbn__appName = value;
    }

    public bool ShouldSerializeappName() => this.__pbn__appName != null;

    public void ResetappName() => this.__pbn__appName = null;

    /// <summary>
    /// Unlike the fields around it, messageId has no ShouldSerialize or Reset pair, so protobuf-net
    /// decides whether to write it from the value alone.
    /// </summary>
    [ProtoMember(5)]
    public UUID messageId { get; set; }

    [ProtoMember(6, DataFormat = DataFormat.ZigZag)]
    public int auditVersion
    {
      get => this.__pbn__auditVersion ?? 0;
      set => this.__pbn__auditVersion = new int?(value);
    }

    public bool ShouldSerializeauditVersion() => this.__pbn__auditVersion.HasValue;

    public void ResetauditVersion() => this.__pbn__auditVersion = new int?();

    [ProtoMember(7)]
    [DefaultValue("")]
    public string fabricUrn
    {
      get => this.__pbn__fabricUrn ?? "";
      set => this.__pbn__fabricUrn = value;
    }

    public bool ShouldSerializefabricUrn() => this.__pbn__fabricUrn != null;

    public void ResetfabricUrn() => this.__pbn__fabricUrn = null;

    [ProtoMember(8)]
    [DefaultValue("")]
    public string clusterConnectionString
    {
      // Reads an empty string when unset. Assign null or call ResetclusterConnectionString to drop
      // the field from the next write.
      get => this.__pbn__clusterConnectionString ?? "";
      set => this.__pbn__clusterConnectionString = value;
    }

    public bool ShouldSerializeclusterConnectionString() => this.__pbn__clusterConnectionString != null;

    public void ResetclusterConnectionString() => this.__pbn__clusterConnectionString = null;
  }
}
