/*
 * Holds three integers for one treatment as optional protobuf-net fields 1 to 3, each in a
 * nullable backing field, so an unset value reads as 0 but is left out of the output.
 */
using ProtoBuf;

namespace proto.com.solrolin.events.lix
{
  /// <summary>
  /// A Lix treatment that contains an experimentId, the treatment index, and the segmentIndex.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class TreatmentRecord : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// With TwosComplement the value goes out as a plain varint: experimentId 300 becomes the two
    /// bytes AC 02, while -1 is sign-extended to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int experimentId
    {
      get { return __pbn__experimentId.GetValueOrDefault(); }
      set { __pbn__experimentId = value; }
    }
    public bool ShouldSerializeexperimentId() => __pbn__experimentId != null;
    public void ResetexperimentId() => __pbn__experimentId = null;
    private int? __pbn__experimentId;

    /// <summary>
    /// An explicitly assigned 0 is written, whereas an unset index also reads as 0 but is skipped;
    /// check ShouldSerializetreatmentIndex to tell them apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int treatmentIndex
    {
      get { return __pbn__treatmentIndex.GetValueOrDefault(); }
      set { __pbn__treatmentIndex = value; }
    }
    public bool ShouldSerializetreatmentIndex() => __pbn__treatmentIndex != null;
    public void ResettreatmentIndex() => __pbn__treatmentIndex = null;
    private int? __pbn__treatmentIndex;

    [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int segmentIndex
    {
      get { return __pbn__segmentIndex.GetValueOrDefault(); }
      set { __pbn__segmentIndex = value; }
    }
    public bool ShouldSerializesegmentIndex() => __pbn__segmentIndex != null;
    public void ResetsegmentIndex() => __pbn__segmentIndex = null;
    private int? __pbn__segmentIndex;

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
  }
}
