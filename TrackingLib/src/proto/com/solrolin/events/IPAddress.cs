/*
 * Carries raw bytes in field 1 of a single-field protobuf message, and a null array is left out on
 * write. The length and format of the bytes are not checked.
 */
using global::ProtoBuf;

namespace proto.com.solrolin.events
{
    [ProtoContract]
    public class IPAddress : IExtensible
  {
    private IExtension __pbn__extensionData;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1)]
    public byte[] fixedValue { get; set; }
  }
}
