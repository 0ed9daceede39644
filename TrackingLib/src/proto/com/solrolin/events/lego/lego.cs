/*
 * Gives protobuf-net enums for the category of action taken on a widget and for whether the widget
 * was shown or had no data to show.
 */
namespace proto.com.solrolin.events.lego;

[global::ProtoBuf.ProtoContractAttribute()]
public enum WidgetActionCategory
{
    WidgetActionCategory_AUTO_GEN_UNKNOWN = 0,
    WidgetActionCategory_PRIMARY_ACTION = 1,
    WidgetActionCategory_SECONDARY_ACTION = 2,
    WidgetActionCategory_SKIP = 3,
    WidgetActionCategory_DISMISS = 4,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum WidgetVisibility
{
    WidgetVisibility_AUTO_GEN_UNKNOWN = 0,
    WidgetVisibility_SHOW = 1,
    WidgetVisibility_NO_DATA = 2,
}
