/*
 * Wraps one bytes field, tag 1. The array reference is stored and returned as given, and null
 * leaves the field absent.
 */
using ProtoBuf;

namespace proto.com.solrolin.events.common
{
  [global::ProtoBuf.ProtoContract()]
  public class TrackingId : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(1)]
    public byte[] fixedValue { get; set; }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
