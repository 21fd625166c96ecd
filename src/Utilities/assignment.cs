using System;
using System.Net;

namespace Utilities
{
    public class pageLoader
    {

        protected static double avgGrade(string[] questions)
        {
            /* Takes the entire string[] array of course or institute 
             * evaluations and returns the sum of its values (divided by the total 
             * number of questions) in a double
             */

            double sum = 0.0;

            foreach (string response in questions)
            {
                // Matching is exact and case-sensitive. Any other text adds nothing but still
                // counts in the divisor, and a null element throws.
                if (response.Equals("Strongly Disagree")) sum+=0;
                if (response.Equals("Disagree")) sum++;
                if (response.Equals("Neutral")) sum+=2;
                if (response.Equals("Agree")) sum+=3;
                if (response.Equals("Strongly Agree")) sum+=4;
            }

            // Example: {"Agree","Neutral"} gives 5 / 2 = 2.5. An empty array gives 0.0 / 0, which
            // is NaN.
            return sum / questions.Length;
        }
        private static char letterGrade(double avgScore)
        {      //Takes the average value of a string[] array and turns it into a corresponding letter grade

            // The top of the scale is 4, so 'A' needs every answer to be Strongly Agree. NaN fails
            // every comparison and falls through to 'F'.
            if (avgScore >= 4) return 'A';
            else if (avgScore >= 3) return 'B';
            else if (avgScore >= 2) return 'C';
            else if (avgScore >= 1) return 'D';
            else return 'F';
        }

        public string FormResult(string name, string id, string courseName, string[] course, string[] instructor)
        {
            char letter_course = letterGrade(avgGrade(course));
            char letter_instructor = letterGrade(avgGrade(instructor));

            // Caller text is HTML-encoded, but the grade letters are fixed characters and go in as
            // they are.
            string output = "<b>Name: </b>" + WebUtility.HtmlEncode(name) + "<br>";
            output +="<b>TUID: </b>" + WebUtility.HtmlEncode(id) + "<br><br>";
            output +="<b>Course Selected: </b>" + WebUtility.HtmlEncode(courseName) + "<br><br>";
            output +="<b>Course Grade: </b>" + letter_course + "<br>";
            output +="<b>Instructor Grade: </b>" + letter_instructor + "<br>";

            //print out the response(s) to the Course portion of the evaluation
            output += "<br><b>Course Selection Feedback</b><br>";
            for (int i = 1; i <= course.Length; i++)
            {
                output += i + ". " + WebUtility.HtmlEncode(course[i - 1]) + "<br>";
            }
            output += "<br><b>Course Instructor Feedback</b><br>";

            //print out the response(s) to the Instructor portion of the evaluation
            for (int i = 1; i <= instructor.Length; i++)
            {
                output += i + ". " + WebUtility.HtmlEncode(instructor[i - 1]) + "<br>";
            }

            return output;
        }
    }
}
