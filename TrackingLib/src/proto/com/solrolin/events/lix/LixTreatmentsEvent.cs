/*
 * Bundles the three shared headers with a list of UrnRecord entries. The entries sit one level
 * down inside the nested UrnsWrapper message at tag 3 rather than as a repeated field of the event
 * itself.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace proto.com.solrolin.events.lix
{
  [global::ProtoBuf.ProtoContract()]
  public class LixTreatmentsEvent : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(1)]
    public global::proto.com.solrolin.events.EventHeader header { get; set; }

    [global::ProtoBuf.ProtoMember(2)]
    public global::proto.com.solrolin.events.MobileHeader mobileHeader { get; set; }

    [global::ProtoBuf.ProtoMember(3)]
    public UrnsWrapper urns { get; set; }

    [global::ProtoBuf.ProtoMember(4)]
    public global::proto.com.solrolin.events.UserRequestHeader requestHeader { get; set; }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoContract()]
    public class UrnsWrapper : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Starts as an empty list so callers can add without a null check. Each UrnRecord is encoded
      /// as a separate occurrence of field 1, and decoding appends to whatever list is already
      /// present.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1)]
      public List<UrnRecord> items { get; set; } = new List<UrnRecord>();

      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }
}
