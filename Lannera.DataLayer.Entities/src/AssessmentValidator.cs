/*
 * Declares length and presence rules that FluentValidation checks when this validator runs against
 * an Assessment. The constructor registers one rule chain per property. Most chains cap a string's
 * length, and a few require a value to be present. The rules are independent of each other, so by
 * default one validation run reports every failing property instead of stopping at the first.
 */
using FluentValidation;

namespace Lannera.DataLayer.Entities.Assessment.Validators
{
    /// <summary>
    /// Each instance holds only the rules built in its constructor, so one instance can validate
    /// many Assessment objects.
    /// </summary>
    public class AssessmentValidator : AbstractValidator<Assessment>
    {
        #region Constructors
        /// <summary>
        /// All rules are registered here, and nothing is checked until Validate is called on an
        /// Assessment.
        /// </summary>
        public AssessmentValidator()
        {

            RuleFor(assessment => assessment.AssessmentID).NotNull();

            // With a minimum of 0, only the upper bound matters: a 20-character value passes and a
            // 21-character one fails. Length lets null through, which is why a separate NotNull
            // rule follows.
            RuleFor(assessment => assessment.ControlNumber)
                .Length(0, 20);
            // Together with the rule above, ControlNumber must be non-null and at most 20
            // characters, though an empty string still passes both.
            RuleFor(assessment => assessment.ControlNumber).NotNull();

            // As with every Length rule below, a null ProductType passes, so this field is
            // optional and only capped at 10 characters.
            RuleFor(assessment => assessment.ProductType)
                .Length(0, 10);

            RuleFor(assessment => assessment.ServiceType)
                .Length(0, 10);

            RuleFor(assessment => assessment.ReceiveDate).NotNull();

            RuleFor(assessment => assessment.Status)
                .Length(0, 10);

            RuleFor(assessment => assessment.AreaDamaged)
                .Length(0, 255);

            RuleFor(assessment => assessment.LossType)
                .Length(0, 10);

            RuleFor(assessment => assessment.AdditionalCustomerCompany)
                .Length(0, 50);

            RuleFor(assessment => assessment.AdditionalCustomerFirstName)
                .Length(0, 50);

            RuleFor(assessment => assessment.AdditionalCustomerLastName)
                .Length(0, 50);

            RuleFor(assessment => assessment.AdditionalCustomerPhone)
                .Length(0, 10);

            RuleFor(assessment => assessment.AdditionalCustomerPhoneExtension)
                .Length(0, 10);

            RuleFor(assessment => assessment.AdditionalCustomerFax)
                .Length(0, 10);

            RuleFor(assessment => assessment.AdditionalCustomerEmailAddress)
                .Length(0, 100);

            RuleFor(assessment => assessment.JobNumber)
                .Length(0, 30);

            RuleFor(assessment => assessment.SampleLocation)
                .Length(0, 20);

            RuleFor(assessment => assessment.AmountOfLossDescription)
                .Length(0, 255);

            // Allows up to 40 characters, twice the limit set on ControlNumber.
            RuleFor(assessment => assessment.DisplayControlNumber)
                .Length(0, 40);

            RuleFor(assessment => assessment.CATCode)
                .Length(0, 20);

            RuleFor(assessment => assessment.KitType)
                .Length(0, 10);

            RuleFor(assessment => assessment.DisplayControlNumber2)
                .Length(0, 40);

            RuleFor(assessment => assessment.ReceivedShippingLabel)
                .Length(0, 10);

            RuleFor(assessment => assessment.UsedShippingLabel)
                .Length(0, 10);

            RuleFor(assessment => assessment.MultiShippingLabel)
                .Length(0, 10);

            RuleFor(assessment => assessment.TrayBox)
                .Length(0, 15);

            RuleFor(assessment => assessment.FormCompletedBy)
                .Length(0, 10);

            RuleFor(assessment => assessment.FormCompletedByOtherDesc)
                .Length(0, 50);

            RuleFor(assessment => assessment.BillTo)
                .Length(0, 10);

            RuleFor(assessment => assessment.SampleColor)
                .Length(0, 50);

            RuleFor(assessment => assessment.PLMatchCode)
                .Length(0, 10);

            RuleFor(assessment => assessment.AdjusterPhoneOfRecord)
                .Length(0, 50);

            RuleFor(assessment => assessment.AdjusterEMailOfRecord)
                .Length(0, 255);

            RuleFor(assessment => assessment.AsbestosResult)
                .Length(0, 10);

            RuleFor(assessment => assessment.AsbestosResultType)
                .Length(0, 10);

            RuleFor(assessment => assessment.AsbestosMasticResult)
                .Length(0, 10);

            RuleFor(assessment => assessment.AsbestosMasticResultType)
                .Length(0, 10);

            RuleFor(assessment => assessment.PartnerTransactionIDUsed)
                .Length(0, 50);

            RuleFor(assessment => assessment.PricingModel)
                .Length(0, 10);

            RuleFor(assessment => assessment.PartnerSampleID)
                .Length(0, 10);

            RuleFor(assessment => assessment.MaterialsDBSearchType)
                .Length(0, 20);

            // No rule relates one property to another, so each field is checked on its own.
            RuleFor(assessment => assessment.PartnerCode)
                .Length(0, 10);


        }
        #endregion
    }
}
