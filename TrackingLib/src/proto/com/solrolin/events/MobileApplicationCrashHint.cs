/*
 * Holds a message with a string hint in field 1 and a ZigZag-encoded long timestamp in field 2.
 * Each keeps a nullable backing field, so unset fields are skipped on write and the getters fall
 * back to an empty string or 0. The Reset methods make a field absent again.
 */
using global::ProtoBuf;
using global::System.ComponentModel;

namespace proto.com.solrolin.events
{
    [ProtoContract]
    public class MobileApplicationCrashHint : IExtensible
  {
    private IExtension __pbn__extensionData;
    private string __pbn__hint;
    private long? __pbn__timestamp;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref this.__pbn__extensionData, createIfMissing);

    [ProtoMember(1)]
    [DefaultValue("")]
    public string hint
    {
      get => this.__pbn__hint ?? "";
      set => this.__pbn__hint = value;
    }

    public bool ShouldSerializehint() => this.__pbn__hint != null;

    public void Resethint() => this.__pbn__hint = null;

    [ProtoMember(2, DataFormat = DataFormat.ZigZag)]
    public long timestamp
    {
      get => this.__pbn__timestamp ?? 0;
      set => this.__pbn__timestamp = new long?(value);
    }

    public bool ShouldSerializetimestamp() => this.__pbn__timestamp.HasValue;

    public void Resettimestamp() => this.__pbn__timestamp = new long?();
  }
}
