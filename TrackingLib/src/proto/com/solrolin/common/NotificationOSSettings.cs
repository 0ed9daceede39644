/*
 * Holds five independent notification switches that protobuf-net reads and writes as fields 1 to
 * 5. Each switch is stored as a nullable bool so the message can tell "never set" apart from "set
 * to false". Reading a switch that was never set yields false, while the ShouldSerialize checks
 * make the serializer write only switches that were assigned. A Reset call returns one switch to
 * the unset state, and unknown fields met while reading are kept in the extension store.
 */
using ProtoBuf;

namespace proto.com.solrolin.common
{
  /// <summary>
  /// A set of notification os settings that define the exact notification features of it's potential display source.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class NotificationOSSettings : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(1)]
    public bool soundEnabled
    {
      get { return __pbn__soundEnabled.GetValueOrDefault(); }
      set { __pbn__soundEnabled = value; }
    }
    /// <summary>
    /// Presence, not value, decides output: assigning false still makes this return true so false
    /// is written, whereas after ResetsoundEnabled nothing is written for field 1.
    /// </summary>
    public bool ShouldSerializesoundEnabled() => __pbn__soundEnabled != null;
    public void ResetsoundEnabled() => __pbn__soundEnabled = null;
    private bool? __pbn__soundEnabled;

    [global::ProtoBuf.ProtoMember(2)]
    public bool badgeEnabled
    {
      get { return __pbn__badgeEnabled.GetValueOrDefault(); }
      set { __pbn__badgeEnabled = value; }
    }
    public bool ShouldSerializebadgeEnabled() => __pbn__badgeEnabled != null;
    public void ResetbadgeEnabled() => __pbn__badgeEnabled = null;
    private bool? __pbn__badgeEnabled;

    [global::ProtoBuf.ProtoMember(3)]
    public bool alertEnabled
    {
      get { return __pbn__alertEnabled.GetValueOrDefault(); }
      set { __pbn__alertEnabled = value; }
    }
    public bool ShouldSerializealertEnabled() => __pbn__alertEnabled != null;
    public void ResetalertEnabled() => __pbn__alertEnabled = null;
    private bool? __pbn__alertEnabled;

    [global::ProtoBuf.ProtoMember(4)]
    public bool timeSensitiveEnabled
    {
      get { return __pbn__timeSensitiveEnabled.GetValueOrDefault(); }
      set { __pbn__timeSensitiveEnabled = value; }
    }
    public bool ShouldSerializetimeSensitiveEnabled() => __pbn__timeSensitiveEnabled != null;
    public void ResettimeSensitiveEnabled() => __pbn__timeSensitiveEnabled = null;
    private bool? __pbn__timeSensitiveEnabled;

    [global::ProtoBuf.ProtoMember(5)]
    public bool scheduledDeliveryEnabled
    {
      get { return __pbn__scheduledDeliveryEnabled.GetValueOrDefault(); }
      set { __pbn__scheduledDeliveryEnabled = value; }
    }
    public bool ShouldSerializescheduledDeliveryEnabled() => __pbn__scheduledDeliveryEnabled != null;
    public void ResetscheduledDeliveryEnabled() => __pbn__scheduledDeliveryEnabled = null;
    private bool? __pbn__scheduledDeliveryEnabled;

    /// <summary>
    /// Receives fields the contract does not declare during deserialization, so they are written
    /// back out on reserialization instead of being dropped; it is created only when
    /// GetExtensionObject is asked with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
