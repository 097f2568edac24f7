// A small stand-in for the PascalABC.NET runtime library (PABCRtl.dll), which no registry serves:
// only the members that this program calls, written from those calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PABCSystem
{
    /// <summary>
    /// Текстовый файл: имя и то, что его читает или пишет.
    /// </summary>
    public class Text
    {
        public string name;
        public TextReader reader;
        public TextWriter writer;

        /// <summary>
        /// Следующее слово потока: символы между пробелами или концами строк.
        /// </summary>
        public string ReadToken()
        {
            while (reader.Peek() >= 0 && char.IsWhiteSpace((char)reader.Peek()))
                reader.Read();
            var token = new StringBuilder();
            while (reader.Peek() >= 0 && !char.IsWhiteSpace((char)reader.Peek()))
                token.Append((char)reader.Read());
            return token.ToString();
        }
    }

    public class PABCSystem
    {
        public static bool IsConsoleApplication;
        public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

        public static int ParamCount()
        {
            return Environment.GetCommandLineArgs().Length - 1;
        }

        public static string ParamStr(int i)
        {
            return Environment.GetCommandLineArgs()[i];
        }

        public static void Writeln(params object[] args)
        {
            Console.WriteLine(string.Concat(args));
        }

        public static void Writeln(Text f, params object[] args)
        {
            f.writer.WriteLine(string.Concat(args));
        }

        public static void Write(Text f, object x)
        {
            f.writer.Write(x);
        }

        public static int ReadInteger(Text f)
        {
            return int.Parse(f.ReadToken());
        }

        public static double ReadReal(Text f)
        {
            return double.Parse(f.ReadToken());
        }

        /// <summary>
        /// Значение в ширине width с digits знаками после точки, как write(x:width:digits).
        /// </summary>
        public static string FormatValue(double x, int width, int digits)
        {
            return x.ToString("F" + digits).PadLeft(width);
        }

        public static void AssignFile(Text f, string name)
        {
            f.name = name;
        }

        public static void Reset(Text f)
        {
            f.reader = new StreamReader(f.name);
        }

        public static void Rewrite(Text f)
        {
            f.writer = new StreamWriter(f.name);
        }

        public static void CloseFile(Text f)
        {
            f.reader?.Dispose();
            f.writer?.Dispose();
        }

        public static double Power(double x, double y)
        {
            return Math.Pow(x, y);
        }
    }
}

namespace PABCSystem_implementation______
{
    public class PABCSystem_implementation______
    {
        /// <summary>
        /// Инициализация системного модуля: числа читаются и пишутся с точкой при любой локали.
        /// </summary>
        public static void InitPABCSystem()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }
    }
}

namespace PABCExtensions
{
}

namespace PABCExtensions_implementation______
{
    public class PABCExtensions_implementation______
    {
        /// <summary>
        /// Инициализация модуля расширений: здесь настраивать нечего.
        /// </summary>
        public static void InitPABCExtensions()
        {
        }
    }
}
