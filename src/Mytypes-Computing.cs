using System;
using System.Collections;
using System.Collections.Generic;

namespace PABCSystem
{
    /// <summary>
    /// Интерфейс для взаимодействия между Ввод/Выводом для консоли и окна
    /// </summary>
    public interface IOSystem
    {
        /// <summary>
        /// Прочитать символ без его удаления из потока
        /// </summary>
        int peek();

        /// <summary>
        /// Считать символ из потока
        /// </summary>
        char read_symbol();

		/// <summary>
		/// Считать тип int или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref int x);
		
		/// <summary>
		/// Считать тип double или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref double x);
		
		/// <summary>
		/// Считать тип char или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref char x);
		
		/// <summary>
		/// Считать тип string или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref string x);

		/// <summary>
		/// Считать тип byte или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref byte x);

		/// <summary>
		/// Считать тип sbyte или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref sbyte x);

		/// <summary>
		/// Считать тип short или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref short x);

		/// <summary>
		/// Считать тип ushort или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref ushort x);

		/// <summary>
		/// Считать тип uint или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref uint x);

		/// <summary>
		/// Считать тип long или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref long x);

		/// <summary>
		/// Считать тип ulong или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref ulong x);

		/// <summary>
		/// Считать тип float или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref float x);

		/// <summary>
		/// Считать тип bool или другой тип, из которого он может выводиться неявно, из потока
		/// </summary>
		void read(ref bool x);
		
		/// <summary>
		/// Пропустить все оставшиеся символы в потоке до \n
		/// </summary>
        void readln();
		
		/// <summary>
		/// Вывести в поток данные
		/// </summary>
        void write(System.Object obj);

		/// <summary>
		/// Вывести в поток указатель
		/// </summary>
        unsafe void write(void* p);

		/// <summary>
		/// Вывести конец строки в поток
		/// </summary>
        void writeln();

    }
}
namespace mytypes
{
    /// <summary>
    /// Массивы c initrule = "0".
    /// </summary>
    public sealed partial class Matrix: System.Collections.Generic.IEnumerable<System.Double>, System.Collections.IEnumerable
    {
        /// <summary>
        /// Пустой конструктор. Значения инициализируются initrule-ем.
        /// </summary>
        
        public Matrix()
        {
            // The array always has UpperIndex slots whatever size is read, and .NET fills it with
            // zeros, which gives the initrule of 0.
            NullBasedArray = new System.Double[UpperIndex];
        }

        
        static Matrix()
        {
        }
        
        private void InitMatrix()
        {
        }
        
        /// <summary>
        /// Создает копию переменной. Копируются все поля.
        /// </summary>
        
        public Matrix Clone()
        {
            var res = new Matrix();
            // Copies every slot into a new array, so writing to the clone leaves this matrix
            // unchanged.
            System.Array.Copy(NullBasedArray, res.NullBasedArray, UpperIndex);
            return res;
        }

        /// <summary>
        /// Индексатор. Принимает нумерованные с 1 индексы.
        /// </summary>
        
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal System.Double this[System.Int32 param]
        {
            get
            {
                // Index 1 is slot 0; an index of 0 or above UpperIndex throws
                // IndexOutOfRangeException.
                return NullBasedArray[param - 1];
            }
            set
            {
                NullBasedArray[param - 1] = value;
            }
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            // Enumerates all UpperIndex slots, including those past the columns in use.
            return NullBasedArray.GetEnumerator();
        }
  
        System.Collections.Generic.IEnumerator<System.Double> System.Collections.Generic.IEnumerable<System.Double>.GetEnumerator()
        {
            return ((System.Collections.Generic.IEnumerable<System.Double>) NullBasedArray).GetEnumerator();
        }
        
        public static System.Boolean operator ==(Matrix a, Matrix b)
        {
            // Compares contents, not references, over all UpperIndex slots, so the zeros past the
            // used columns take part too.
            for (System.Int32 i = 0; i < UpperIndex; i++) 
            {
                if (a.NullBasedArray[i] != b.NullBasedArray[i])
                {
                    return false;
                }
            }
            return true;
        }
        
        public static System.Boolean operator !=(Matrix a, Matrix b)
        {
            for (System.Int32 i = 0; i < UpperIndex; i++) 
            {
                if (a.NullBasedArray[i] != b.NullBasedArray[i])
                {
                    return true;
                }
            }
            return false;
        }
    }

    public sealed partial class Matrix
    {
        /// <summary>
        /// Длина массива: наибольшее число столбцов матрицы.
        /// </summary>
        public const System.Int32 UpperIndex = 10;

        /// <summary>
        /// Элементы, нумерованные с 0.
        /// </summary>
        public System.Double[] NullBasedArray;
    }

    /// <summary>
    /// Матрица: массив строк Matrix той же длины, что и строка.
    /// </summary>
    public sealed class MatrixRows
    {
        /// <summary>
        /// Пустой конструктор. У каждой строки своя Matrix.
        /// </summary>
        
        public MatrixRows()
        {
            // Each row gets its own Matrix, so writing through one row never changes another; the
            // whole matrix is at most 10 by 10.
            NullBasedArray = new Matrix[UpperIndex];
            for (System.Int32 i = 0; i < UpperIndex; i++)
            {
                NullBasedArray[i] = new Matrix();
            }
        }

        public const System.Int32 UpperIndex = Matrix.UpperIndex;

        public Matrix[] NullBasedArray;

        /// <summary>
        /// Индексатор. Принимает нумерованные с 1 индексы.
        /// </summary>
        
        [System.Runtime.CompilerServices.IndexerName("index")]
        internal Matrix this[System.Int32 param]
        {
            get
            {
                // There is only a getter: a row cannot be replaced through the indexer, but its
                // elements can be set through the returned Matrix.
                return NullBasedArray[param - 1];
            }
        }
    }

    /// <summary>
    /// Функция от вещественного значения.
    /// </summary>
    public delegate System.Double ValueFunction(System.Double x);
}
namespace computing
{
    using mytypes;

    public class computing
    {
        static computing()
        {
        }

        public static double func1(double x){
            return x;
        }

        public static double func2(double x){
            // Positive exactly when x < 0 or x > 2: x = 1 gives -1, x = 2 gives 0, x = 3 gives 3.
            return PABCSystem.PABCSystem.Power(x, 2) - 2 * x;
        }

        /// <summary>
        /// Returns the 1-based row among rows 1..n whose sum of the elements x with f(x) &gt; 0,
        /// over columns 1..m, is largest. Returns 0 when no sum is above 0, and also when n is 0.
        /// With func1, the rows 1 0.5 -3, 2 9 -5 and 2 2 6 sum to 1.5, 11 and 10, which gives 2.
        /// </summary>
        public static int sumIndex(MatrixRows x, int n, int m, ValueFunction f){
            int maxi = 0;
            double maxsum = 0;
            for (int j = 1; j <= n; j++){ 
                double sum = 0;
                for (int i = 1; i <= m; i++){
                    if (f(x[j][i]) > 0){
                        sum += x[j][i];
                    }
                }
                // A strict comparison keeps the earlier row on a tie.
                if (sum > maxsum){
                    maxi = j;
                    maxsum = sum;
                }
            }
            return maxi;
        }

        /// <summary>
        /// Mirrors rows 1 through rowIndex inclusive, in place; rowIndex 0 changes nothing.
        /// </summary>
        public static void reverse(ref MatrixRows x, int n, int m, int rowIndex){
            double temp;
            for (int i = 1; i <= rowIndex; i++){ 
                // Makes only m / 2 swaps, so for odd m the middle element stays: m = 3 swaps
                // columns 1 and 3 only.
                for (int j = 1; j <= m / 2; j++){ 
                    // m - j + 1 is the mirror column of j: with m = 4, j = 1 pairs with 4 and j =
                    // 2 with 3.
                    temp = x[i][m - j + 1];
                    x[i][m - j + 1] = x[i][j];
                    x[i][j] = temp;
                }
            }
        }
    }
}
