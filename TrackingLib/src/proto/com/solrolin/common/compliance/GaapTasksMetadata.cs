/*
 * Carries four string fields, tags 1 to 4, that protobuf-net exchanges, each backed by a nullable
 * string so unassigned fields can be told apart from assigned ones. Getters turn an unset field
 * into "", so callers never see null even though the backing field may be null. ShouldSerialize
 * methods report only assigned fields, and Reset methods clear them back.
 */
using ProtoBuf;

namespace proto.com.solrolin.common.compliance
{
  /// <summary>
  /// GAAP task details
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class GaapTasksMetadata : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gaapScriptV2Urn
    {
      // Both an unset field and one explicitly set to null come back as "", so use
      // ShouldSerializegaapScriptV2Urn rather than an emptiness check to learn whether a value was
      // supplied.
      get { return __pbn__gaapScriptV2Urn ?? ""; }
      set { __pbn__gaapScriptV2Urn = value; }
    }
    public bool ShouldSerializegaapScriptV2Urn() => __pbn__gaapScriptV2Urn != null;
    public void ResetgaapScriptV2Urn() => __pbn__gaapScriptV2Urn = null;
    private string __pbn__gaapScriptV2Urn;

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string scriptVersion
    {
      get { return __pbn__scriptVersion ?? ""; }
      set { __pbn__scriptVersion = value; }
    }
    public bool ShouldSerializescriptVersion() => __pbn__scriptVersion != null;
    public void ResetscriptVersion() => __pbn__scriptVersion = null;
    private string __pbn__scriptVersion;

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string serviceName
    {
      get { return __pbn__serviceName ?? ""; }
      set { __pbn__serviceName = value; }
    }
    public bool ShouldSerializeserviceName() => __pbn__serviceName != null;
    public void ResetserviceName() => __pbn__serviceName = null;
    private string __pbn__serviceName;

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string taskId
    {
      get { return __pbn__taskId ?? ""; }
      set { __pbn__taskId = value; }
    }
    public bool ShouldSerializetaskId() => __pbn__taskId != null;
    public void ResettaskId() => __pbn__taskId = null;
    private string __pbn__taskId;

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
