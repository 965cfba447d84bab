/*
 * Runs the console matrix program end to end by feeding it a typed script and checking what it
 * prints. Run joins the lines, adds exit choices, redirects standard input and output, calls Main
 * once and returns everything printed. Matrix and Element build the input sequences most tests
 * share, and each test then looks for substrings in the transcript. Each Run starts from a fresh
 * script, but the program's static state is whatever Main leaves behind.
 */
using System;
using System.IO;
using Xunit;

namespace matrix12.Tests
{
    // One class only: Program keeps its state in static fields and Console is global,
    // so these tests must not run in parallel.
    public class ProgramTests
    {
        // Runs the program on the typed lines; the tail chooses exit (9) from any menu, since at
        // the end of input getInput returns 0 for ever and the menus recurse until the stack overflows.
        static string Run(params string[] lines)
        {
            // The trailing newline makes the last typed value a complete line before the exit tail
            // starts.
            string script = string.Join("\n", lines) + "\n";
            // Each pair is a 9 menu choice followed by an empty line, which can answer the exit
            // prompt. Six copies leave a 9 available even after the script has backed out of a few
            // submenus.
            for (int i = 0; i < 6; i++) script += "9\n\n";
            var output = new StringWriter();
            // Input and output must be swapped before Main starts, because the program reads and
            // writes the global Console directly.
            Console.SetIn(new StringReader(script));
            Console.SetOut(output);
            Program.Main(new string[0]);
            return output.ToString();
        }

        // Main menu: Create r x c, then Insert r x c with the given values, row by row.
        static string Matrix(int r, int c, params int[] values)
        {
            // Matrix(2, 2, 1, 2, 3, 4) yields 1,2,2,2,2,2,1,2,3,4 on separate lines. There is no
            // trailing newline, so Run's join separates it from the next argument.
            return "1\n" + r + "\n" + c + "\n2\n" + r + "\n" + c + "\n" + string.Join("\n", values);
        }

        // Output -> specific element.
        static string Element(int r, int c)
        {
            // The row and column are 1-based: the Insert test reads its first value back as
            // row1x1.
            return "7\n1\n" + r + "\n" + c;
        }

        [Fact]
        public void Create_RefusesSizesOutOfRangeAndASecondCreate()
        {
            // The row sizes 0 and 12 come before the accepted 3 by 2, and the final 1 asks for
            // Create again.
            string output = Run("1", "0", "12", "3", "2", "1");
            Assert.Contains("row size must be less then 10!", output);
            Assert.Contains("3X2 order matrix has been created.", output);
            Assert.Contains("3x2 matrix is already created!", output);
        }

        [Fact]
        public void Insert_NeedsCreateRefusesTooManyRowsAndStoresEachValue()
        {
            // The script tries Insert before Create, then creates 2x2, then tries to insert 3
            // rows, and only then inserts 2x2 with the values 1 to 4.
            string output = Run("2", "1", "2", "2", "2", "3", "2", "2", "1", "2", "3", "4",
                Element(1, 1), Element(1, 2), Element(2, 1), Element(2, 2));
            Assert.Contains("Array is not yet created, Please create the array first!", output);
            Assert.Contains("Number cannot be greater then physical size of row: 2", output);
            Assert.Contains("2x2 matrix has been successfully inserted!", output);
            Assert.Contains("row1x1column is:1", output);
            Assert.Contains("row1x2column is:2", output);
            Assert.Contains("row2x1column is:3", output);
            Assert.Contains("row2x2column is:4", output);
        }

        [Fact]
        public void Update_SetsARowAndAColumnAndRefusesARowOutOfRange()
        {
            // The first Update (1) sets row 2 to 10 11 12 and the second (2) sets column 3 to 20
            // 21 22. The trailing 3,1,4 asks to update row 4 of a 3-row matrix.
            string output = Run(Matrix(3, 3, 1, 2, 3, 4, 5, 6, 7, 8, 9),
                "3", "1", "2", "10", "11", "12", "3", "2", "3", "20", "21", "22",
                Element(2, 1), Element(1, 3), Element(2, 3), Element(3, 3), Element(3, 1), "3", "1", "4");
            Assert.Contains("row2x1column is:10", output);
            Assert.Contains("row1x3column is:20", output);
            Assert.Contains("row2x3column is:21", output);
            Assert.Contains("row3x3column is:22", output);
            // Cell (3,1) still holding 7 shows that the column update left column 1 alone.
            Assert.Contains("row3x1column is:7", output);
            Assert.Contains("Update row is not correct!", output);
        }

        [Fact]
        public void Delete_MovesLaterRowsAndColumnsAndShrinksTheLogicalSize()
        {
            // Deleting row 1 leaves 4 5 6 / 7 8 9, and deleting column 2 then leaves 4 6 / 7 9,
            // which gives the three element checks.
            string output = Run(Matrix(3, 3, 1, 2, 3, 4, 5, 6, 7, 8, 9),
                "4", "1", "1", "4", "2", "2", Element(1, 1), Element(1, 2), Element(2, 2), "8", "2");
            Assert.Contains("1st row deleted successfully", output);
            Assert.Contains("2nd column deleted successfully", output);
            Assert.Contains("row1x1column is:4", output);
            Assert.Contains("row1x2column is:6", output);
            Assert.Contains("row2x2column is:9", output);
            Assert.Contains("Logical Size of row is : 2", output);
            Assert.Contains("Logical Size of column is : 2", output);
        }

        [Fact]
        public void Delete_RefusesTheLastRow()
        {
            string output = Run(Matrix(1, 2, 1, 2), "4", "1");
            Assert.Contains("Last row of array cannot be delete!", output);
        }

        [Fact]
        public void Statistic_PrintsPhysicalAndLogicalSize()
        {
            // Creating 3x4 but inserting only 2x3 makes the physical size and the logical size
            // differ.
            string output = Run("1", "3", "4", "2", "2", "3", "1", "2", "3", "4", "5", "6", "8", "1", "2");
            Assert.Contains("Physical Size of row is : 3", output);
            Assert.Contains("Physical Size of column is : 4", output);
            Assert.Contains("Logical Size of row is : 2", output);
            Assert.Contains("Logical Size of column is : 3", output);
        }

        [Fact]
        public void Statistic_DiagonalAndOrthogonal()
        {
            // The swap matrix 0 1 / 1 0 is orthogonal but not diagonal. 3 0 / 0 5 is diagonal but
            // not orthogonal, because 3 times 3 is not 1.
            string permutation = Run(Matrix(2, 2, 0, 1, 1, 0), "8", "7", "8");
            Assert.Contains("No\n", permutation);
            Assert.Contains("yes orthoganally", permutation);
            string diagonal = Run(Matrix(2, 2, 3, 0, 0, 5), "8", "7", "8");
            Assert.Contains("Yes\n", diagonal);
            Assert.Contains("no orthogonally", diagonal);
        }

        [Fact]
        public void Exit_EndsTheProgram()
        {
            Assert.Contains("press any key to exit:", Run("9"));
        }

        [Fact]
        public void GetInput_AsksAgainAfterANonNumber()
        {
            string output = Run("1", "abc", "2", "2");
            Assert.Contains("Wrong input! Please insert only number", output);
            Assert.Contains("2X2 order matrix has been created.", output);
        }

        [Fact]
        public void Statistic_DeterminantOf3x3()
        {
            // Expanding along the first row gives 2*(3*2-2*1) - 0 + 1*(1*1-3*1) = 8 - 2 = 6.
            Assert.Contains("matrix is non-singular and its determinant is6",
                Run(Matrix(3, 3, 2, 0, 1, 1, 3, 2, 1, 1, 2), "8", "5"));
            Assert.Contains("matrix is singular and its determinant is\n0",
                Run(Matrix(3, 3, 1, 2, 3, 4, 5, 6, 7, 8, 9), "8", "5"));
        }

        [Fact]
        public void Statistic_TransposeOfANonSquareMatrix()
        {
            // After the transpose, cell (2,1) still reads 4, as in the original matrix. The
            // transposed matrix would hold 2 there, so the stored matrix is not replaced.
            string output = Run(Matrix(2, 3, 1, 2, 3, 4, 5, 6), "8", "6", "9", Element(2, 1));
            Assert.Contains("Matrix after Transpose: \n1\t4\t\n2\t5\t\n3\t6\t\n", output);
            Assert.Contains("row2x1column is:4", output);
        }

        [Fact]
        public void Statistic_IsFullOnlyWhenTheLogicalSizeCoversThePhysicalSize()
        {
            string full = Run(Matrix(2, 2, 1, 2, 3, 4), "8", "3", "9", "4", "1", "1", "8", "3");
            Assert.Contains("Yes: Array is full", full);
            // Searching only after the first full message proves that deleting a row made the
            // matrix count as not full.
            Assert.Contains("No: Array is not full", full.Substring(full.IndexOf("Yes: Array is full")));
            Assert.Contains("No: Array is not full", Run("1", "3", "3", "2", "2", "2", "1", "2", "3", "4", "8", "3"));
        }

        [Fact]
        public void Statistic_IsEmptyBeforeAndAfterInsert()
        {
            // The script checks emptiness right after Create, then inserts a 1x1 matrix holding 5
            // and checks again.
            string output = Run("1", "2", "2", "8", "4", "9", "2", "1", "1", "5", "8", "4");
            Assert.Contains("yes:matrix is empty", output);
            Assert.Contains("no: matrix is not empty", output);
        }

        [Fact]
        public void Shift_ColumnAndRowOfANonSquareMatrix()
        {
            string matrix = Matrix(2, 3, 1, 2, 3, 4, 5, 6);
            // Each Run is a fresh program, so the same matrix script is reused. The third run
            // passes 12 where the others pass 2.
            Assert.Contains("shift2 3 1 \n5 6 4 \n", Run(matrix, "5", "1", "2"));
            Assert.Contains("shift4 1 \n5 2 \n6 3 \n", Run(matrix, "5", "2", "2"));
            Assert.Contains("shiftshifting is not possible", Run(matrix, "5", "1", "12"));
        }

        [Fact]
        public void Rotate_LeftMovesEveryRingCounterclockwiseAndRightClockwise()
        {
            // Option 1 moves the single ring of 1 2 3 / 4 5 6 one place so that 2 ends up in 1's
            // corner. Option 2 moves it the other way, so 4 ends up there.
            Assert.Contains("right2 3 6 \n1 4 5 \n", Run(Matrix(2, 3, 1, 2, 3, 4, 5, 6), "6", "1"));
            Assert.Contains("4 1 2 \n5 6 3 \n", Run(Matrix(2, 3, 1, 2, 3, 4, 5, 6), "6", "2"));
            // On 4x4 both rings move one step: 5 takes the outer corner and 10 takes the top-left
            // place of the inner 6 7 / 10 11.
            Assert.Contains("5 1 2 3 \n9 10 6 4 \n13 11 7 8 \n14 15 16 12 \n",
                Run(Matrix(4, 4, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16), "6", "2"));
        }

        [Fact]
        public void Output_ColumnOfANonSquareMatrixAndTheFullMatrix()
        {
            // Output option 3 prints one chosen column, here 3 and then 1, and option 4 prints the
            // whole matrix.
            string output = Run(Matrix(2, 3, 1, 2, 31, 40, 50, 61), "7", "3", "3", "7", "3", "1", "7", "4");
            Assert.Contains("column is\t3\n31\t\n61\t", output);
            Assert.Contains("column is\t1\n1\t\n40\t\t---", output);
            Assert.Contains("1 2 31 \n40 50 61 \n", output);
        }

        [Fact]
        public void Exit_OnTheFirstTryAfterAnUpdateError()
        {
            // The empty line answers the exit prompt after the first 9. A split count of 2 means
            // the prompt appeared exactly once.
            string output = Run("3", "9", "");
            Assert.Contains("matrix is not yet created, Please create the matrix first!", output);
            Assert.Equal(2, output.Split("press any key to exit:").Length);
        }
    }
}
