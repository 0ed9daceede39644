/*
 * Records a widget impression with the same header, token and widget-id layout as the widget
 * action event in tags 1 to 5, followed by an enum visibility at tag 6 and a sync flag at tag 7.
 */
using ProtoBuf;

namespace proto.com.solrolin.events.lego
{
  [global::ProtoBuf.ProtoContract()]
  public class LegoWidgetImpressionEvent : global::ProtoBuf.IExtensible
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
    public fixed_16 widgetTrackingId { get; set; }

    /// <summary>
    /// Visibility left unset reads as the enum's 0 value but is omitted from output; assigning that
    /// same 0 value makes ShouldSerializevisibility true, and the field is then written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6)]
    public WidgetVisibility visibility
    {
      get { return __pbn__visibility.GetValueOrDefault(); }
      set { __pbn__visibility = value; }
    }
    public bool ShouldSerializevisibility() => __pbn__visibility != null;
    public void Resetvisibility() => __pbn__visibility = null;
    private WidgetVisibility? __pbn__visibility;

    [global::ProtoBuf.ProtoMember(7)]
    public bool isSyncTrack
    {
      get { return __pbn__isSyncTrack.GetValueOrDefault(); }
      set { __pbn__isSyncTrack = value; }
    }
    public bool ShouldSerializeisSyncTrack() => __pbn__isSyncTrack != null;
    public void ResetisSyncTrack() => __pbn__isSyncTrack = null;
    private bool? __pbn__isSyncTrack;

    /// <summary>
    /// Fields this contract does not list are collected here on read and emitted again on write, so
    /// the event can pass through this code without losing them.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
