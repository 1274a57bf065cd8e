/*
 * Builds a subscription request with two fees and one metadata entry, writes it to JSON with
 * System.Text.Json, and reads that JSON back as a response model, which relies on both types using
 * the same property names.
 */
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.ZalroLio.Models.Subscription;
using System;
using System.Collections.Generic;
using System.Text.Json;

var request = new SubscriptionRequestModel
{
    Id = Guid.NewGuid(),
    Code = "SUB-001",
    Name = "Example subscription",
    SubscriptionFees = new List<SubscriptionFeeBaseModel>
    {
        new SubscriptionFeeBaseModel { Id = Guid.NewGuid(), Code = "FEE-1", Status = SubscriptionFeeTypeEnum.Active },
        new SubscriptionFeeBaseModel { Id = Guid.NewGuid(), Code = "FEE-2", Status = SubscriptionFeeTypeEnum.Lock },
    },
    MetadataObj = new List<MetaField> { new MetaField { Name = "region", Value = "north" } },
};

// Default options write enum values as numbers and match property names case-sensitively when
// reading.
var json = JsonSerializer.Serialize(request);
var response = JsonSerializer.Deserialize<SubscriptionResponseModel>(json);

Console.WriteLine(json);
Console.WriteLine($"{response.Code}: {response.SubscriptionFees.Count} fees");
