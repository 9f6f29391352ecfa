/*
 * Plain data types with public get/set properties and no logic describe a hotel search result as a
 * tree: Root holds Hotels, each Hotel holds MealPlans, each MealPlan holds Options, and each
 * Option carries its rooms, rate rules, price and cancel penalties. No type here initializes its
 * lists or nested objects, so a new instance has null in each of them until they are assigned, and
 * code walking the tree must allow for null at every level.
 */
using System;
using System.Collections.Generic;

namespace SMYHotelSearch
{
    public class CancelPenalties
    {
        /// <summary>
        /// The refundable flag here is a bool, while Room.NonRefundable in this namespace is a
        /// string, so the two cannot be compared without conversion.
        /// </summary>
        public bool NonRefundable { get; set; }
        public int RefundableType { get; set; }
        public List<CancelPenalty> CancelPenalty { get; set; }
    }

    public class CancelPenalty
    {
        public string HoursBefore { get; set; }
        public Penalty Penalty { get; set; }
    }

    public class Hotel
    {
        public string Code { get; set; }
        public List<MealPlan> MealPlans { get; set; }
    }

    public class MealPlan
    {
        public string Code { get; set; }
        public List<Option> Options { get; set; }
    }

    public class Option
    {
        public string AgencyToken { get; set; }
        public int OptionType { get; set; }
        public string PaymentType { get; set; }
        public List<Room> Rooms { get; set; }
        public List<RateRule> RateRules { get; set; }
        public Price Price { get; set; }
        public object Fees { get; set; }
        public CancelPenalties CancelPenalties { get; set; }
        public object Remarks { get; set; }
        public List<object> Offers { get; set; }
    }

    public class Penalty
    {
        public string Value { get; set; }
        public int Type { get; set; }
        public string PaymentType { get; set; }
        public string Currency { get; set; }
    }

    public class Price
    {
        public string Currency { get; set; }
        public double Amount { get; set; }
        public bool Binding { get; set; }
        public double Commission { get; set; }
    }

    public class RateRule
    {
        public int TypeRateRule { get; set; }
    }

    public class Room
    {
        public string Id { get; set; }
        public int RoomCandidateRefId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public string NonRefundable { get; set; }
        public Price Price { get; set; }
        public string IdRoomPrv { get; set; }
    }

    public class Root
    {
        public List<Hotel> Hotels { get; set; }
        public object OperationImplemented { get; set; }
    }
}
