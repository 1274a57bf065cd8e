/*
 * Holds one subscription's data with no behaviour: its identity, subgroup, customer, date range,
 * charge type, linked record, device details, market, fee lines and metadata fields. Request and
 * response models inherit it unchanged, so any property added here appears in both. Ids and dates
 * are nullable, so a missing value is null rather than an empty Guid or a default date.
 */
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;

namespace GALREVAN.ZalroLio.Models.Subscription
{
    public class SubscriptionBaseModel
    {
        public Guid Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }

        //Nhóm hàng hóa
        public Guid? SubgroupId { get; set; }
        public string SubgroupName { get; set; }

        // Thông tin
        public string Classify { get; set; }
        public Guid? CustomerId { get; set; }
        public string CustomerName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        //Thông tin loại chu kỳ điều kiện
        public Guid? ChargeTypeId { get; set; }
        public string ChargeTypeName { get; set; }


        public Guid? RecordId { get; set; }
        public string RecordCode { get; set; }
        public string RecordName { get; set; }

        //Thông tin thiết bị khác
        public DateTime? ExpiryDate { get; set; }
        public string Device { get; set; }
        public string Serial { get; set; }
        public string ImsiCode { get; set; }

        /// <summary>
        /// Khóa hay không khóa dm
        /// </summary>
        public bool? IsActive { get; set; }

        public Guid? MarketId { get; set; }
        public string MarketName { get; set; }
        public DateTime? CreatedOnDate { get; set; }

        /// <summary>
        /// Not initialised here, so it stays null until assigned and callers must check it before
        /// iterating.
        /// </summary>
        public List<SubscriptionFeeBaseModel> SubscriptionFees { get; set; }


        /// <summary>
        /// load danh sách các trường metadata
        /// </summary>
        public List<MetaField> MetadataObj { get; set; }
        public string Description { get; set; }
    }
}
