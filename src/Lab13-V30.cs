/*
 * Reads two matrices, A then B, from the file named by the first command-line argument and writes
 * a report to the file named by the second. For each matrix, doAll prints it and finds the best
 * row under each of two element tests. After each test it prints the matrix with element order
 * reversed in the rows above that best row. Main sets up once, allocates the matrices, processes
 * both, then closes the files.
 */
using System;
using System.Numerics;
using PABCExtensions;

namespace myio_implementation______
{
public class myio_implementation______ {
static myio_implementation______() {
}

/// <summary>
/// With fewer than two arguments no file is opened and fExists keeps its default false, so
/// ProcessAll and CloseFiles do nothing.
/// </summary>
public static void SetupFiles() {
    if (PABCSystem.PABCSystem.ParamCount() < 2) 
    {
        PABCSystem.PABCSystem.Writeln("Недостаточно параметров!");
        myio.FileIO.paramsExist = false;
    }
    else {
        myio.FileIO.paramsExist = true;
        myio.FileIO.fExists = true;
        PABCSystem.PABCSystem.AssignFile(myio.FileIO.fin, PABCSystem.PABCSystem.ParamStr(1));
        PABCSystem.PABCSystem.Reset(myio.FileIO.fin);
        PABCSystem.PABCSystem.AssignFile(myio.FileIO.fout, PABCSystem.PABCSystem.ParamStr(2));
        PABCSystem.PABCSystem.Rewrite(myio.FileIO.fout);
    };
}

public static void CloseFiles() {
    if (myio.FileIO.fExists) {
        PABCSystem.PABCSystem.CloseFile(myio.FileIO.fin);
        PABCSystem.PABCSystem.CloseFile(myio.FileIO.fout);
    };
}};
}

namespace myio
{
public class FileIO {
public static PABCSystem.Text fin = new PABCSystem.Text();
public static PABCSystem.Text fout = new PABCSystem.Text();
public static bool paramsExist;
public static bool fExists;

/// <summary>
/// Reads n and m first, then n*m reals row by row into 1-based positions; n and m must not exceed
/// 10, the fixed length of each row and of the row array.
/// </summary>
public static void vvod(ref mytypes.MatrixRows x, ref int n, ref int m, ref PABCSystem.Text f) {
    n = PABCSystem.PABCSystem.ReadInteger(f);
    m = PABCSystem.PABCSystem.ReadInteger(f);
    for (int i = 1; i <= n; i++) {
        for (int j = 1; j <= m; j++) {
            x[i][j] = PABCSystem.PABCSystem.ReadReal(f);
        }
    }
}

/// <summary>
/// Each value takes a field of width 8 with 2 decimals, one matrix row per line.
/// </summary>
public static void vivod(mytypes.MatrixRows x, int n, int m, ref PABCSystem.Text f) {
    for (int i = 1; i <= n; i++) {
        for (int j = 1; j <= m; j++) {
            PABCSystem.PABCSystem.Write(f, PABCSystem.PABCSystem.FormatValue(x[i][j], 8, 2));
        }
        PABCSystem.PABCSystem.Writeln(f);
    }
}};
}

namespace computing_implementation______
{
public class computing_implementation______ {
static computing_implementation______() {
}

public static void InitComputing() {
}

public static void ShutdownComputing() {
}};
}

namespace lab13_v30
{
public class MatrixProcessor {
public static mytypes.MatrixRows MatrixA;
public static mytypes.MatrixRows MatrixB;
public static int RowCountA;
public static int ColCountA;
public static int RowCountB;
public static int ColCountB;
public static double Threshold;
public static bool initialized;

public static void doAll(ref mytypes.MatrixRows x, ref int n, ref int m, ref PABCSystem.Text fin, ref PABCSystem.Text fout, char masname) {
    myio.FileIO.vvod(ref x, ref n, ref m, ref fin);
    PABCSystem.PABCSystem.Writeln(fout, "Matrix ", masname, " Before:");
    myio.FileIO.vivod(x, n, m, ref fout);
    PABCSystem.PABCSystem.Writeln(fout);
    PABCSystem.PABCSystem.Writeln(fout);
    int rowIndex1;
    int rowIndex2;
    // sumIndex returns a 1-based row, or 0 when no row's qualifying sum is positive, so
    // subtracting 1 yields -1 for that case; func1 admits positive elements.
    rowIndex1 = computing.computing.sumIndex(x, n, m, computing.computing.func1) - 1;
    PABCSystem.PABCSystem.Writeln(fout, "Row Index with func1 = ", rowIndex1 + 1);
    // reverse flips rows 1 through its last argument, so found row 3 gives rowIndex1 = 2 and flips
    // rows 1 and 2, while found row 1 flips nothing yet still prints.
    if (rowIndex1 == -1) {PABCSystem.PABCSystem.Writeln(fout, "No row with func1(x) > 0");} else {computing.computing.reverse(ref x, n, m, rowIndex1);
    PABCSystem.PABCSystem.Writeln(fout, "Matrix ", masname, " After:");
    myio.FileIO.vivod(x, n, m, ref fout);
    }    PABCSystem.PABCSystem.Writeln(fout);
    PABCSystem.PABCSystem.Writeln(fout);
    // func2 admits elements with x*x - 2x > 0, that is x < 0 or x > 2; row [-1, 3] sums to 2.
    // Flipping within rows keeps row sums, so the earlier reversal does not change this result.
    rowIndex2 = computing.computing.sumIndex(x, n, m, computing.computing.func2) - 1;
    PABCSystem.PABCSystem.Writeln(fout, "Row Index with func2 = ", rowIndex2 + 1);
    if (rowIndex2 == -1) {PABCSystem.PABCSystem.Writeln(fout, "No row with func2(x) > 0");} else 
    if (rowIndex1 != -1) {computing.computing.reverse(ref x, n, m, rowIndex1);
    computing.computing.reverse(ref x, n, m, rowIndex2);
    PABCSystem.PABCSystem.Writeln(fout, "Matrix ", masname, " After:");
    myio.FileIO.vivod(x, n, m, ref fout);
    }    else {computing.computing.reverse(ref x, n, m, rowIndex2);
    PABCSystem.PABCSystem.Writeln(fout, "Matrix ", masname, " After:");
    myio.FileIO.vivod(x, n, m, ref fout);
    }    PABCSystem.PABCSystem.Writeln(fout);
    PABCSystem.PABCSystem.Writeln(fout);
    PABCSystem.PABCSystem.Writeln(fout, "###########################==========###########################");
    PABCSystem.PABCSystem.Writeln(fout);
    PABCSystem.PABCSystem.Writeln(fout);
}

public static void ProcessAll() {
    // Both matrices are read from one input stream, so B's data must follow A's in the file.
    if (myio.FileIO.paramsExist && myio.FileIO.fExists) {doAll(ref MatrixA, ref RowCountA, ref ColCountA, ref myio.FileIO.fin, ref myio.FileIO.fout, 'A');
    doAll(ref MatrixB, ref RowCountB, ref ColCountB, ref myio.FileIO.fin, ref myio.FileIO.fout, 'B');
    }}

public static void Initialize() {
    // The flag makes repeated calls do nothing.
    if (!initialized) {initialized = true;
    PABCSystem.PABCSystem.IsConsoleApplication = true;
    PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
    PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
    PABCSystem_implementation______.PABCSystem_implementation______.InitPABCSystem();
    PABCExtensions_implementation______.PABCExtensions_implementation______.InitPABCExtensions();
    myio_implementation______.myio_implementation______.SetupFiles();
    computing_implementation______.computing_implementation______.InitComputing();
    }
}

public static void EnsureMatrices() {
    // Each new MatrixRows holds 10 rows of 10 zeros.
    if (object.ReferenceEquals(MatrixA, null)) {
        MatrixA = new mytypes.MatrixRows();
    }	;
    if (object.ReferenceEquals(MatrixB, null)) {
        MatrixB = new mytypes.MatrixRows();
    }	;
}

public static void Main() {
    Initialize();
    EnsureMatrices();
    ProcessAll();
    computing_implementation______.computing_implementation______.ShutdownComputing();
    myio_implementation______.myio_implementation______.CloseFiles();
}
};
}
