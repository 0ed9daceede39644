/*
 * Enumerates, as a protobuf-net enum, why sending or storing a tracking event failed, from storage
 * and serialization errors to exhausted retries and unregistered events.
 */
namespace proto.com.solrolin.tracking.monitoring;

[global::ProtoBuf.ProtoContractAttribute()]
public enum TrackingFailureReason
{
    TrackingFailureReason_AUTO_GEN_UNKNOWN = 0,
    /// <summary>
    /// NONE is 1, not 0, so an explicit NONE and an absent reason decode to different members.
    /// </summary>
    TrackingFailureReason_NONE = 1,
    TrackingFailureReason_UNKNOWN_EXECUTION_ERROR = 2,
    TrackingFailureReason_MISSING_REQUIRED_PROPERITES = 3,
    TrackingFailureReason_STORAGE_WRITE_FAILURE = 4,
    TrackingFailureReason_RETRIES_EXCEEDED = 5,
    TrackingFailureReason_EVENT_EVICTED_FROM_STORAGE = 6,
    TrackingFailureReason_STORAGE_UNAVAILABLE = 7,
    TrackingFailureReason_SERIALIZATION_FAILURE = 8,
    TrackingFailureReason_DESERIALIZATION_FAILURE = 9,
    TrackingFailureReason_KAFKA_ENQUEUE_FAILURE = 10,
    TrackingFailureReason_EVENT_NOT_REGISTERED = 11,
}
