/*
 * Runs as a file-based app and prints one sample FormResult HTML summary.
 */
#:project src/Utilities/Utilities.csproj

Console.WriteLine(new Utilities.pageLoader().FormResult("Ann Lee", "915000000", "CIS 3309",
    new[] { "Strongly Agree", "Agree" }, new[] { "Neutral", "Disagree" }));
