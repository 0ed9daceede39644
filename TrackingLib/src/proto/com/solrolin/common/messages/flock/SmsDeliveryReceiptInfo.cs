/*
 * Wraps a single optional enum field, tag 1, for protobuf-net; the nullable backing field lets an
 * unset channel read back as the enum's 0 value yet stay out of the output until assigned.
 * Unrecognised incoming fields are retained in the extension store.
 */
using ProtoBuf;

namespace proto.com.solrolin.common.messages.flock
{
  [global::ProtoBuf.ProtoContract()]
  public class SmsDeliveryReceiptInfo : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(1)]
    public SmsTextDeliveryChannelType smsTextDeliveryChannelType
    {
      get { return __pbn__smsTextDeliveryChannelType.GetValueOrDefault(); }
      set { __pbn__smsTextDeliveryChannelType = value; }
    }
    public bool ShouldSerializesmsTextDeliveryChannelType() => __pbn__smsTextDeliveryChannelType != null;
    public void ResetsmsTextDeliveryChannelType() => __pbn__smsTextDeliveryChannelType = null;
    private SmsTextDeliveryChannelType? __pbn__smsTextDeliveryChannelType;

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
