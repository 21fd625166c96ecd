/*
 * Checks the HTML that FormResult builds from a name, ID, course and two answer lists. One fact
 * pins the full output, showing text fields HTML-encoded and each list graded and echoed as
 * numbered feedback; a theory varies only the course answers and checks the course grade letter.
 */
using Utilities;
using Xunit;

public class PageLoaderTests
{
    [Fact]
    public void FormResultEncodesAndGradesBothParts()
    {
        string result = new pageLoader().FormResult("<i>Ann</i>", "915", "CIS & 3309",
            new[] { "Strongly Agree", "Strongly Agree" }, new[] { "Agree", "Disagree" });

        Assert.Equal("<b>Name: </b>&lt;i&gt;Ann&lt;/i&gt;<br>"
            + "<b>TUID: </b>915<br><br>"
            + "<b>Course Selected: </b>CIS &amp; 3309<br><br>"
            + "<b>Course Grade: </b>A<br>"
            + "<b>Instructor Grade: </b>C<br>"
            + "<br><b>Course Selection Feedback</b><br>1. Strongly Agree<br>2. Strongly Agree<br>"
            + "<br><b>Course Instructor Feedback</b><br>1. Agree<br>2. Disagree<br>", result);
    }

    [Theory]
    [InlineData('A', "Strongly Agree")]
    [InlineData('B', "Agree")]
    [InlineData('C', "Neutral")]
    [InlineData('D', "Disagree")]
    [InlineData('F', "Strongly Disagree")]
    [InlineData('B', "Strongly Agree", "Agree")]
    [InlineData('C', "Strongly Agree", "Unsure")]
    [InlineData('F')]
    public void CourseGradeFollowsAverageScore(char letter, params string[] answers)
    {
        string result = new pageLoader().FormResult("Ann", "915", "CIS 3309", answers, new string[0]);

        Assert.Contains("<b>Course Grade: </b>" + letter + "<br>", result);
    }
}
