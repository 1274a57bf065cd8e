/*
 * Adds no members, so it carries exactly the fields of SubscriptionFeeBaseModel.
 */
namespace GALREVAN.ZalroLio.Models.Subscription
{
    public class SubscriptionFeeResponseModel: SubscriptionFeeBaseModel
    {

    }
}
