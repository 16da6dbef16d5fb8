/*
 * Creates one assessment, sets its ID and control number, then validates it when the program
 * starts.
 */
using Lannera.DataLayer.Entities.Assessment;

namespace TestView
{
    class Program
    {
        static void Main(string[] args)
        {
            Lannera.DataLayer.Entities.Assessment.Assessment assessment = new Lannera.DataLayer.Entities.Assessment.Assessment();
            assessment.AssessmentID = 2;
            assessment.ControlNumber = "02";
            // Called last so validation sees both assigned values.
            assessment.Validate();
        }
    }
}
