/*
 * Checks Assessment validation through its public Validate method and the ValidationErrors list
 * that call fills. Each test starts from a record that passes and changes one field. A second,
 * empty entity type checks that the base class looks up a validator by the entity's own type name
 * and throws TypeLoadException when none exists.
 */
using System;
using System.Linq;
using Lannera.DataLayer.Entities.Assessment;
using Lannera.Framework.Core.Entity;
using Xunit;

namespace Backend.Tests
{
    public class AssessmentTests
    {
        public class Widget : EntityBase<Widget>
        {
        }

        /// <summary>
        /// Builds a record that passes every rule, so a test that changes one field sees only that
        /// field's error.
        /// </summary>
        private static Assessment Valid()
        {
            Assessment a = new Assessment();
            a.AssessmentID = 2;
            a.ControlNumber = "02";
            a.ReceiveDate = new DateTime(2026, 12, 1);
            return a;
        }

        [Fact]
        public void ValidateAsTestViewCallsItNeedsReceiveDate()
        {
            Assessment a = new Assessment();
            a.AssessmentID = 2;
            a.ControlNumber = "02";

            Assert.False(a.Validate());
            Assert.Equal("ReceiveDate", Assert.Single(a.ValidationErrors).PropertyName);

            a.ReceiveDate = DateTime.Today;
            Assert.True(a.Validate());
        }

        [Fact]
        public void NullControlNumberFailsOnlyItsNotNullRule()
        {
            Assessment a = Valid();
            a.ControlNumber = null;

            Assert.False(a.Validate());
            var error = Assert.Single(a.ValidationErrors);
            Assert.Equal("ControlNumber", error.PropertyName);
            Assert.Contains("must not be empty", error.ErrorMessage);
        }

        [Fact]
        public void LengthRulePassesAtItsMaximumAndFailsPastIt()
        {
            Assessment a = Valid();
            a.ProductType = new string('x', 10);
            Assert.True(a.Validate());

            a.ProductType = new string('x', 11);
            Assert.False(a.Validate());
            Assert.Equal("ProductType", Assert.Single(a.ValidationErrors).PropertyName);
        }

        [Fact]
        public void ValidationErrorsCarryTheFailureAndAreRebuiltOnEachCall()
        {
            Assessment a = Valid();
            // Eleven characters, one past the limit, plus a missing ReceiveDate give two errors.
            // After shortening, the second call must report only ReceiveDate, which shows the list
            // is cleared before each run.
            a.ServiceType = "ABCDEFGHIJK";
            a.ReceiveDate = null;

            Assert.False(a.Validate());
            var error = a.ValidationErrors.Single(e => e.PropertyName == "ServiceType");
            Assert.Equal("ABCDEFGHIJK", error.AttemptedValue);
            Assert.Equal(2, a.ValidationErrors.Count);

            a.ServiceType = "A";
            Assert.False(a.Validate());
            Assert.Equal("ReceiveDate", Assert.Single(a.ValidationErrors).PropertyName);
        }

        [Fact]
        public void OtherEntityLooksUpItsOwnValidator()
        {
            // Widget has no validator, so the lookup fails and the message names the type it
            // sought: a namespace built from the entity name, then Validators, then the entity
            // name plus Validator.
            var e = Assert.Throws<TypeLoadException>(() => new Widget().Validate(new Widget()));
            Assert.Contains("Lannera.DataLayer.Entities.Widget.Validators.WidgetValidator", e.Message);
        }
    }
}
