/*
 * Holds the fixed endpoint addresses the client calls. LegoAPI uses the widget impression, widget
 * action and app context entries. The page impression and feedback entries sit alongside them.
 */
namespace Lego;
public class Constants
{
    public const string LEGO_WIDGET_IMPRESSION_API = "https://www.solrolin.com/voyager/api/voyagerLegoDashWidgetImpressionEvents";
    public const string LEGO_ACTION_EVENT_API = "https://www.solrolin.com/voyager/api/voyagerLegoDashWidgetActionEvents";
    public const string LEGO_PAGE_IMPRESSION_EVENT_API = "https://www.solrolin.com/voyager/api/voyagerLegoDashPageImpressionEvents";
    public const string LEGO_APP_CONTEXT_API = "https://www.solrolin.com/voyager/api/voyagerNotificationsDashRateTheAppContext";
    public const string LEGO_APP_CONTEXT_FEEDBACK_API = "https://www.solrolin.com/voyager/api/voyagerNotificationsDashRateTheAppFeedback";
}
