/*
 * Plain data types with get/set properties and no logic describe a rate check result: Root holds a
 * price, fees and cancel penalties, plus AdditionalFields with room candidates that each hold
 * their paxes. Nested objects and lists start as null until assigned.
 */
using System;
using System.Collections.Generic;

namespace SmyRoomsCheckRates
{
    public class AdditionalFields
    {
        public List<string> RoomCodes { get; set; }
        public List<RoomCandidate> RoomCandidates { get; set; }
        public string Market { get; set; }
        public string MealPlanCode { get; set; }
        public object RoomDescription { get; set; }
        /// <summary>
        /// Start and end dates are held as strings, not DateTime, so any date logic must parse them
        /// first.
        /// </summary>
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }

    public class CancelPenalties
    {
        public bool NonRefundable { get; set; }
        /// <summary>
        /// RefundableType and Penalty.Type are strings here, whereas the search types in
        /// SMYHotelSearch declare both as int, so values moved between them need conversion.
        /// </summary>
        public string RefundableType { get; set; }
        public List<CancelPenalty> CancelPenalty { get; set; }
    }

    public class CancelPenalty
    {
        public string HoursBefore { get; set; }
        public Penalty Penalty { get; set; }
    }

    public class Fee
    {
        public bool IncludedPriceOption { get; set; }
        public Price Price { get; set; }
        public string Description { get; set; }
    }

    public class Pax
    {
        /// <summary>
        /// Pax age and id are both strings, so numeric age checks need parsing first.
        /// </summary>
        public string Age { get; set; }
        public string Id { get; set; }

    }

    public class Penalty
    {
        public string Value { get; set; }
        public string Type { get; set; }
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

    public class RoomCandidate
    {
        public string Id { get; set; }
        public List<Pax> Paxes { get; set; }
    }

    public class Root
    {
        public string AgencyToken { get; set; }
        public Price Price { get; set; }
        public List<object> Offers { get; set; }
        public List<Fee> Fees { get; set; }
        public CancelPenalties CancelPenalties { get; set; }
        public string Remarks { get; set; }
        public AdditionalFields AdditionalFields { get; set; }
    }
    
}
