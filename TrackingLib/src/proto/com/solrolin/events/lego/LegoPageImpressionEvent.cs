/*
 * Records a page impression as a protobuf-net message: three shared header messages at tags 1 to
 * 3, a token string, a page tracking id at tag 5 and a sync flag at tag 6. Message-typed
 * properties are plain references that are omitted while null. The string and the bool use
 * nullable backing fields, so they read as "" or false when unset and are written only after
 * assignment.
 */
using ProtoBuf;

namespace proto.com.solrolin.events.lego
{
  [global::ProtoBuf.ProtoContract()]
  public class LegoPageImpressionEvent : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(1)]
    public global::proto.com.solrolin.events.EventHeader header { get; set; }

    [global::ProtoBuf.ProtoMember(2)]
    public global::proto.com.solrolin.events.UserRequestHeader requestHeader { get; set; }

    [global::ProtoBuf.ProtoMember(3)]
    public global::proto.com.solrolin.events.MobileHeader mobileHeader { get; set; }

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string trackingToken
    {
      get { return __pbn__trackingToken ?? ""; }
      set { __pbn__trackingToken = value; }
    }
    public bool ShouldSerializetrackingToken() => __pbn__trackingToken != null;
    public void ResettrackingToken() => __pbn__trackingToken = null;
    private string __pbn__trackingToken;

    [global::ProtoBuf.ProtoMember(5)]
    public fixed_16 pageTrackingId { get; set; }

    /// <summary>
    /// Assigning false still marks the flag as present, so an explicit false is encoded while an
    /// unset flag is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6)]
    public bool isSyncTrack
    {
      get { return __pbn__isSyncTrack.GetValueOrDefault(); }
      set { __pbn__isSyncTrack = value; }
    }
    public bool ShouldSerializeisSyncTrack() => __pbn__isSyncTrack != null;
    public void ResetisSyncTrack() => __pbn__isSyncTrack = null;
    private bool? __pbn__isSyncTrack;

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
