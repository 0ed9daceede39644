/*
 * Describes one urn with its type, its treatments, a primary evaluation urn and extra tracking
 * urns, as protobuf-net fields 1 to 5. The two lists are not repeated fields of this message. They
 * sit inside the nested TreatmentsWrapper and AdditionalTrackingUrnsWrapper messages, each of
 * which carries its list as repeated field 1. String fields read as "" when unset and are written
 * only after assignment, while the wrapper references are written only when non-null.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace proto.com.solrolin.events.lix
{
  /// <summary>
  /// Contains the list of treatments, and their evaluation urns.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class UrnRecord : global::ProtoBuf.IExtensible
  {
    [global::ProtoBuf.ProtoMember(1)]
    [global::System.ComponentModel.DefaultValue("")]
    public string urnId
    {
      get { return __pbn__urnId ?? ""; }
      set { __pbn__urnId = value; }
    }
    public bool ShouldSerializeurnId() => __pbn__urnId != null;
    public void ReseturnId() => __pbn__urnId = null;
    private string __pbn__urnId;

    [global::ProtoBuf.ProtoMember(2)]
    [global::System.ComponentModel.DefaultValue("")]
    public string urnType
    {
      get { return __pbn__urnType ?? ""; }
      set { __pbn__urnType = value; }
    }
    public bool ShouldSerializeurnType() => __pbn__urnType != null;
    public void ReseturnType() => __pbn__urnType = null;
    private string __pbn__urnType;

    /// <summary>
    /// Reaching a treatment takes treatments.items, and treatments itself stays null until assigned
    /// or decoded. It needs a null check before use even though the inner list is pre-created.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3)]
    public TreatmentsWrapper treatments { get; set; }

    [global::ProtoBuf.ProtoMember(4)]
    [global::System.ComponentModel.DefaultValue("")]
    public string primaryEvaluationUrn
    {
      get { return __pbn__primaryEvaluationUrn ?? ""; }
      set { __pbn__primaryEvaluationUrn = value; }
    }
    public bool ShouldSerializeprimaryEvaluationUrn() => __pbn__primaryEvaluationUrn != null;
    public void ResetprimaryEvaluationUrn() => __pbn__primaryEvaluationUrn = null;
    private string __pbn__primaryEvaluationUrn;

    [global::ProtoBuf.ProtoMember(5)]
    public AdditionalTrackingUrnsWrapper additionalTrackingUrns { get; set; }

    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [global::ProtoBuf.ProtoContract()]
    public class TreatmentsWrapper : global::ProtoBuf.IExtensible
    {
      [global::ProtoBuf.ProtoMember(1)]
      public List<TreatmentRecord> items { get; set; } = new List<TreatmentRecord>();

      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }

    [global::ProtoBuf.ProtoContract()]
    public class AdditionalTrackingUrnsWrapper : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Pre-created so strings can be added at once. Each entry becomes one occurrence of field 1,
      /// and entries read in are appended to the existing list.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1)]
      public List<string> items { get; set; } = new List<string>();

      private global::ProtoBuf.IExtension __pbn__extensionData;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
  }  
}
