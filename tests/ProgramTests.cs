/*
 * Each test runs the built program as its own process in a fresh temporary folder holding
 * input.txt, then compares either the report file or standard output with expected text. Start
 * writes the input, launches the program through the dotnet host with the given arguments, and
 * returns its output once it exits; Report passes input and report names and reads back
 * report.txt. Each expected report shows a matrix before, then for each function a row index and
 * either the altered matrix or a message, ending with Separator.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

public class ProgramTests
{
    const string Separator = "###########################==========###########################\n\n\n";

    // Starts the built program, as the README does, in a folder of the test's own that holds input.txt.
    static string Start(string folder, string input, params string[] args)
    {
        File.WriteAllText(Path.Combine(folder, "input.txt"), input);
        // The host path comes from DOTNET_HOST_PATH when set, otherwise plain "dotnet" is looked
        // up on PATH.
        var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
        {
            WorkingDirectory = folder,
            RedirectStandardOutput = true,
            StandardOutputEncoding = Encoding.UTF8,
        };
        // The test assembly references the program, so this type's assembly location is the
        // program's DLL, which the host runs.
        start.ArgumentList.Add(typeof(lab13_v30.MatrixProcessor).Assembly.Location);
        foreach (var arg in args)
            start.ArgumentList.Add(arg);
        using var program = Process.Start(start);
        // Reading all output before WaitForExit keeps a full pipe buffer from stalling both
        // processes.
        string output = program.StandardOutput.ReadToEnd();
        program.WaitForExit();
        return output;
    }

    static string Report(string input)
    {
        // A new folder per call keeps one test's input.txt and report.txt from being seen by
        // another.
        string folder = Directory.CreateTempSubdirectory().FullName;
        // Both names are relative, so they resolve against the WorkingDirectory set in Start.
        Start(folder, input, "input.txt", "report.txt");
        return File.ReadAllText(Path.Combine(folder, "report.txt"));
    }

    [Fact]
    public void ReportReversesTheRowsBeforeEachChosenRow()
    {
        // func1 counts x > 0, func2 counts x < 0 or x > 2; B's numbers do not follow its rows' lines.
        string report = Report("3 3\n1 0.5 -3\n2 9 -5\n2 2 6\n4 3\n1 -2 0 5\n-1 0 2 2 1.5 -1 0 3\n");
        // Each After block starts again from the Before matrix: with func2 = 3, rows 1 and 2 are
        // reversed from the original, so row 1 reads -3, 0.5, 1 rather than returning to 1, 0.5,
        // -3.
        Assert.Equal("""
            Matrix A Before:
                1.00    0.50   -3.00
                2.00    9.00   -5.00
                2.00    2.00    6.00


            Row Index with func1 = 2
            Matrix A After:
               -3.00    0.50    1.00
                2.00    9.00   -5.00
                2.00    2.00    6.00


            Row Index with func2 = 3
            Matrix A After:
               -3.00    0.50    1.00
               -5.00    9.00    2.00
                2.00    2.00    6.00



            """ + Separator + """
            Matrix B Before:
                1.00   -2.00    0.00
                5.00   -1.00    0.00
                2.00    2.00    1.50
               -1.00    0.00    3.00


            Row Index with func1 = 3
            Matrix B After:
                0.00   -2.00    1.00
                0.00   -1.00    5.00
                2.00    2.00    1.50
               -1.00    0.00    3.00


            Row Index with func2 = 2
            Matrix B After:
                0.00   -2.00    1.00
                5.00   -1.00    0.00
                2.00    2.00    1.50
               -1.00    0.00    3.00



            """ + Separator, report);
    }

    [Fact]
    public void WithoutBothFileNamesItOnlyPrintsTheMessage()
    {
        string folder = Directory.CreateTempSubdirectory().FullName;
        string output = Start(folder, "1 1\n1\n1 1\n1\n", "input.txt");
        Assert.Equal("Недостаточно параметров!\n", output);
        // The folder must still hold only input.txt, so no report file is created when a name is
        // missing.
        Assert.Equal(new[] { "input.txt" }, Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName));
    }

    [Fact]
    public void FirstRowChosenReversesNoRowAndNoRowChosenIsReported()
    {
        // A: the first row has the largest sum for both functions, so no row comes before it; B: no row's sum is above 0.
        string report = Report("2 2\n5 1\n1 1\n2 2\n-1 -2\n-3 0\n");
        // An index of 0 marks that no row was chosen, and a message takes the place of the After
        // matrix.
        Assert.Equal("""
            Matrix A Before:
                5.00    1.00
                1.00    1.00


            Row Index with func1 = 1
            Matrix A After:
                5.00    1.00
                1.00    1.00


            Row Index with func2 = 1
            Matrix A After:
                5.00    1.00
                1.00    1.00



            """ + Separator + """
            Matrix B Before:
               -1.00   -2.00
               -3.00    0.00


            Row Index with func1 = 0
            No row with func1(x) > 0


            Row Index with func2 = 0
            No row with func2(x) > 0



            """ + Separator, report);
    }
}
