using Lannera.DataLayer.Entities.Assessment;

namespace TestView
{
    class Program
    {
        static void Main(string[] args)
        {
            Lannera.DataLayer.Entities.Assessment.Assessment a = new Lannera.DataLayer.Entities.Assessment.Assessment();
            a.AssessmentID = 2;
            a.ControlNumber = "02";
            // Result is discarded; the run only exercises Validate for its side effects or
            // exceptions.
            bool m = a.Validate();
        }
    }
}
