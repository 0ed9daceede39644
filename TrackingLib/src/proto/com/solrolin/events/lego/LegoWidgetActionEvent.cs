/*
 * Records one action on a widget at tags 1 to 9: the three shared headers, a token, the widget's
 * tracking id, an enum category, a name string, an integer count and a sync flag. Scalars and
 * strings sit in nullable backing fields, so each getter falls back to 0, the enum's 0 value, ""
 * or false, and only assigned fields are written. The header and id messages are written only when
 * non-null.
 */
using ProtoBuf;

namespace proto.com.solrolin.events.lego
{
  [global::ProtoBuf.ProtoContract()]
  public class LegoWidgetActionEvent : global::ProtoBuf.IExtensible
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

    [global::ProtoBuf.ProtoMember(6)]
    public WidgetActionCategory actionCategory
    {
      get { return __pbn__actionCategory.GetValueOrDefault(); }
      set { __pbn__actionCategory = value; }
    }
    public bool ShouldSerializeactionCategory() => __pbn__actionCategory != null;
    public void ResetactionCategory() => __pbn__actionCategory = null;
    private WidgetActionCategory? __pbn__actionCategory;

    /// <summary>
    /// Unassigned and null names both read as ""; ShouldSerializeactionName is the only way to tell
    /// whether a name was supplied.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7)]
    [global::System.ComponentModel.DefaultValue("")]
    public string actionName
    {
      get { return __pbn__actionName ?? ""; }
      set { __pbn__actionName = value; }
    }
    public bool ShouldSerializeactionName() => __pbn__actionName != null;
    public void ResetactionName() => __pbn__actionName = null;
    private string __pbn__actionName;

    /// <summary>
    /// TwosComplement means a plain varint, so a count of 3 is one byte while a negative count
    /// grows to ten bytes. A count left unset reads as 0 yet is not written, unlike an explicit 0,
    /// which is.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actionCount
    {
      get { return __pbn__actionCount.GetValueOrDefault(); }
      set { __pbn__actionCount = value; }
    }
    public bool ShouldSerializeactionCount() => __pbn__actionCount != null;
    public void ResetactionCount() => __pbn__actionCount = null;
    private int? __pbn__actionCount;

    [global::ProtoBuf.ProtoMember(9)]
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
