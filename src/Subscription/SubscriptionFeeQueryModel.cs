/*
 * Query filter for paging through subscription fees. It takes its paging fields from
 * PaginationRequest and adds optional criteria, where null means that criterion was not given.
 */
using GALREVAN.Framework.Common;
using System;

namespace GALREVAN.ZalroLio.Models.Subscription
{
    public class SubscriptionFeeQueryModel : PaginationRequest
    {
        public string Code { get; set; }
        public Guid? SubscriptionId { get; set; }
        public Guid? CycleTypeId { get; set; }
        /// <summary>
        /// A non-nullable enum would default to Lock (0), so it could not be told apart from an
        /// unset filter.
        /// </summary>
        public SubscriptionFeeTypeEnum? Status { get; set; }
    }

    public enum SubscriptionFeeTypeEnum
    {
        /// <summary>
        /// khóa DM
        /// </summary>
        Lock = 0,
        /// <summary>
        /// mở DM
        /// </summary>
        Active = 1,
    }
}
