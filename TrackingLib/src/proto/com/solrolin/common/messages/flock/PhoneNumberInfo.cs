/*
 * Describes a phone number's dialing and carrier data as a protobuf-net message of six optional
 * fields: an int code, three strings and two enums defined elsewhere in the namespace. Each field
 * is held in a nullable backing field, so the getters can return 0, "" or the enum value 0 when
 * nothing was set. The ShouldSerialize methods limit output to fields that were assigned.
 */
using ProtoBuf;

namespace proto.com.solrolin.common.messages.flock
{
  [global::ProtoBuf.ProtoContract()]
  public class PhoneNumberInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// TwosComplement writes a plain varint: a code of 44 takes one byte, but any negative value is
    /// sign-extended to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int countryDialingCode
    {
      get { return __pbn__countryDialingCode.GetValueOrDefault(); }
      set { __pbn__countryDialingCode = value; }
    }
    public bool ShouldSerializecountryDialingCode() => __pbn__countryDialingCode != null;
    public void ResetcountryDialingCode() => __pbn__countryDialingCode = null;
    private int? __pbn__countryDialingCode;

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string serviceProviderName
    {
      get { return __pbn__serviceProviderName ?? ""; }
      set { __pbn__serviceProviderName = value; }
    }
    public bool ShouldSerializeserviceProviderName() => __pbn__serviceProviderName != null;
    public void ResetserviceProviderName() => __pbn__serviceProviderName = null;
    private string __pbn__serviceProviderName;

    [global::ProtoBuf.ProtoMember(3)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mobileCountryCode
    {
      // Kept as text rather than a number, so any leading zeros in the assigned string are written
      // as given.
      get { return __pbn__mobileCountryCode ?? ""; }
      set { __pbn__mobileCountryCode = value; }
    }
    public bool ShouldSerializemobileCountryCode() => __pbn__mobileCountryCode != null;
    public void ResetmobileCountryCode() => __pbn__mobileCountryCode = null;
    private string __pbn__mobileCountryCode;

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string mobileNetworkCode
    {
      get { return __pbn__mobileNetworkCode ?? ""; }
      set { __pbn__mobileNetworkCode = value; }
    }
    public bool ShouldSerializemobileNetworkCode() => __pbn__mobileNetworkCode != null;
    public void ResetmobileNetworkCode() => __pbn__mobileNetworkCode = null;
    private string __pbn__mobileNetworkCode;

    [global::ProtoBuf.ProtoMember(5)]
    public CarrierLookupProvider source
    {
      // An unset source reads back as the enum's 0 value, which cannot be told apart from an
      // explicit assignment of that value except through ShouldSerializesource.
      get { return __pbn__source.GetValueOrDefault(); }
      set { __pbn__source = value; }
    }
    public bool ShouldSerializesource() => __pbn__source != null;
    public void Resetsource() => __pbn__source = null;
    private CarrierLookupProvider? __pbn__source;

    [global::ProtoBuf.ProtoMember(6)]
    public PhoneNumberType phoneNumberType
    {
      get { return __pbn__phoneNumberType.GetValueOrDefault(); }
      set { __pbn__phoneNumberType = value; }
    }
    public bool ShouldSerializephoneNumberType() => __pbn__phoneNumberType != null;
    public void ResetphoneNumberType() => __pbn__phoneNumberType = null;
    private PhoneNumberType? __pbn__phoneNumberType;

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
