/*
 * Links a page urn string (tag 1) to a TrackingId message (tag 2) for protobuf-net. The urn reads
 * as "" when unset and is written only once assigned; a null trackingId is simply absent from the
 * encoded message.
 */
using ProtoBuf;

namespace proto.com.solrolin.events.common
{
  [global::ProtoBuf.ProtoContract()]
  public class PageInstance : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string pageUrn
    {
      get { return __pbn__pageUrn ?? ""; }
      set { __pbn__pageUrn = value; }
    }
    public bool ShouldSerializepageUrn() => __pbn__pageUrn != null;
    public void ResetpageUrn() => __pbn__pageUrn = null;
    private string __pbn__pageUrn;

    [global::ProtoBuf.ProtoMember(2)]
    public TrackingId trackingId { get; set; }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
