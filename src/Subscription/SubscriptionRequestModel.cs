/*
 * Adds no members, so it carries exactly the fields of SubscriptionBaseModel.
 */
namespace GALREVAN.ZalroLio.Models.Subscription
{
    public class SubscriptionRequestModel: SubscriptionBaseModel
    {
    }
}
