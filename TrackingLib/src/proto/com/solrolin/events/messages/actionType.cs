/*
 * Lists, as a protobuf-net enum, the kinds of user action on a message, from tap and click to
 * dismissal and content view.
 */
namespace proto.com.solrolin.events.messages;

[global::ProtoBuf.ProtoContractAttribute()]
public enum actionType
{
    actionType_AUTO_GEN_UNKNOWN = 0,
    actionType_TAP = 1,
    actionType_CLICK = 2,
    actionType_VIEW = 3,
    actionType_DISMISS = 4,
    actionType_CONTENT_VIEW = 5,
}
