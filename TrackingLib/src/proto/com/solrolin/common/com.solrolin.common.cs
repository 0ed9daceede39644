/*
 * Declares a protobuf-net enum of application layer protocols, with the unknown member at zero,
 * the value an unset enum field reads as.
 */
namespace proto.com.solrolin.common {
  [global::ProtoBuf.ProtoContract()]
  public enum ApplicationLayerProtocol
  {
    [global::ProtoBuf.ProtoEnum(Name=@"ApplicationLayerProtocol_AUTO_GEN_UNKNOWN")]
    ApplicationLayerProtocol_AUTO_GEN_UNKNOWN = 0,
    [global::ProtoBuf.ProtoEnum(Name=@"ApplicationLayerProtocol_HTTP")]
    ApplicationLayerProtocol_HTTP = 1,
    [global::ProtoBuf.ProtoEnum(Name=@"ApplicationLayerProtocol_HTTPS")]
    ApplicationLayerProtocol_HTTPS = 2
  }
  
}
