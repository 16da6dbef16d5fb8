/*
 * Holds one assessment record as plain settable properties and checks it through the generic
 * EntityBase base class. Validate() hands the instance itself to the base's Validate(entity). As
 * the tests show, that call finds a validator type named after the entity, adds one
 * ValidationError per failed rule to ValidationErrors, and returns false when any rule fails. The
 * tests pin some of these rules: ReceiveDate must be set, ControlNumber must not be null, and
 * ProductType and ServiceType allow at most 10 characters.
 */
using System;
using Lannera.Framework.Core.Entity;

namespace Lannera.DataLayer.Entities.Assessment
{
    public class Assessment : EntityBase<Assessment>
    {
        public int AssessmentID { get; set; }
        public string ControlNumber { get; set; }
        /// <summary>
        /// Ten characters pass validation and eleven fail, with the error naming this property.
        /// </summary>
        public string ProductType { get; set; }
        public string ServiceType { get; set; }
        /// <summary>
        /// Nullable, but a null date fails validation, so an entity without a receive date never
        /// validates.
        /// </summary>
        public DateTime? ReceiveDate { get; set; }
        public string Status { get; set; }
        public string AreaDamaged { get; set; }
        public string LossType { get; set; }
        public string AdditionalCustomerCompany { get; set; }
        public string AdditionalCustomerFirstName { get; set; }
        public string AdditionalCustomerLastName { get; set; }
        public string AdditionalCustomerPhone { get; set; }
        public string AdditionalCustomerPhoneExtension { get; set; }
        public string AdditionalCustomerFax { get; set; }
        public string AdditionalCustomerEmailAddress { get; set; }
        public string JobNumber { get; set; }
        public string SampleLocation { get; set; }
        public string AmountOfLossDescription { get; set; }
        public string DisplayControlNumber { get; set; }
        public string CATCode { get; set; }
        public string KitType { get; set; }
        public string DisplayControlNumber2 { get; set; }
        public string ReceivedShippingLabel { get; set; }
        public string UsedShippingLabel { get; set; }
        public string MultiShippingLabel { get; set; }
        public string TrayBox { get; set; }
        public string FormCompletedBy { get; set; }
        public string FormCompletedByOtherDesc { get; set; }
        public string BillTo { get; set; }
        public string SampleColor { get; set; }
        public string PLMatchCode { get; set; }
        public string AdjusterPhoneOfRecord { get; set; }
        public string AdjusterEMailOfRecord { get; set; }
        public string AsbestosResult { get; set; }
        public string AsbestosResultType { get; set; }
        public string AsbestosMasticResult { get; set; }
        public string AsbestosMasticResultType { get; set; }
        public string PartnerTransactionIDUsed { get; set; }
        public string PricingModel { get; set; }
        public string PartnerSampleID { get; set; }
        public string MaterialsDBSearchType { get; set; }
        public string PartnerCode { get; set; }

        /// <summary>
        /// ValidationErrors is rebuilt on every call, so an error fixed since the last call
        /// disappears; call this again after each change before reading the errors.
        /// </summary>
        public bool Validate()
        {
            return Validate(this);
        }
    }
}
