/*
 * Pairs an application's urn and version strings with a nested TrackingId message under tags 1 to
 * 3. The string getters return "" when unset, and only assigned strings are reported for output.
 * trackingId is a plain reference, so null means it is absent and it has no separate presence
 * check. Unknown fields survive a read and rewrite through the extension store.
 */
using ProtoBuf;

namespace proto.com.solrolin.events.common
{
  [global::ProtoBuf.ProtoContract()]
  public class ApplicationInstance : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string applicationUrn
    {
      get { return __pbn__applicationUrn ?? ""; }
      set { __pbn__applicationUrn = value; }
    }
    public bool ShouldSerializeapplicationUrn() => __pbn__applicationUrn != null;
    public void ResetapplicationUrn() => __pbn__applicationUrn = null;
    private string __pbn__applicationUrn;

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string version
    {
      get { return __pbn__version ?? ""; }
      set { __pbn__version = value; }
    }
    public bool ShouldSerializeversion() => __pbn__version != null;
    public void Resetversion() => __pbn__version = null;
    private string __pbn__version;

    [global::ProtoBuf.ProtoMember(3)]
    public TrackingId trackingId { get; set; }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
