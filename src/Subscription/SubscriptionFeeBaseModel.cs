using System;

namespace GALREVAN.ZalroLio.Models.Subscription
{
    /// <summary>
    /// Shared shape for fee requests and responses, and the fees nested in a subscription.
    /// </summary>
    public class SubscriptionFeeBaseModel
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public Guid? SubscriptionId { get; set; }
        public Guid? CycleTypeId { get; set; }
        public SubscriptionFeeTypeEnum? Status { get; set; }
    }
}
