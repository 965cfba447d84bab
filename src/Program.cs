/*
 * Keeps one integer matrix in a static 11x11 array indexed from 1 and lets the user work on it
 * through console menus: set a size, fill values, update, delete rows or columns, print shifted or
 * rotated views, print parts of it, and view statistics such as determinant, transpose, diagonal
 * and orthogonal checks. Main resets the shared state and calls main_menu, which reads a number,
 * runs one operation and then calls main_menu again, so the menu loop is recursion rather than
 * iteration; stats_menu works the same way and goes back through main_menu. All methods share the
 * static fields: create_arr sets the physical size, insertmat must run next to fill values and set
 * the logical size, and every later operation is bounded by that logical size. insertmat also sets
 * sqrmat, which the square-only statistics check before running.
 */
using System;

namespace matrix12
{
    class Program
    {
        /// <summary>
        /// 0 in a size means it is not set yet. create_arr sets the physical sizes to 1..10;
        /// insertmat sets the logical sizes to the filled block, which is never larger than the
        /// physical one.
        /// </summary>
        public static int physical_sizer, physical_sizec, logical_sizer, logical_sizec;
        /// <summary>
        /// Row 0 and column 0 are never written by any method; indices 1..10 hold the data, which
        /// is why the array is 11 by 11 for a size of up to 10.
        /// </summary>
        public static int[,] main_array;
        /// <summary>
        /// The two insert pointers are counted up once per element entered in insertmat. sqrmat is
        /// 1 when insertmat was given equal row and column counts and 0 otherwise.
        /// </summary>
        public static int insert_pointerc, insert_pointerr, sqrmat;

        public static void Main(string[] args)
        {
            // Every size starts at 0, so the guards in the operations report that the matrix is
            // missing until create_arr and insertmat have run.
            physical_sizer = physical_sizec = logical_sizer = logical_sizec = 0;
            main_array = new int[11, 11];
            insert_pointerc = insert_pointerr = 0;
            // The physical size is set by create_arr and the logical size by insertmat. All other
            // operations use logical_sizer and logical_sizec as the bounds of the filled area.
            clear();
            // Returns only after option 9 is chosen and every nested main_menu and stats_menu call
            // has unwound.
            main_menu();
        }

        /// <summary>
        /// Clears the screen and prints a fixed header; nearly every screen change calls this
        /// before printing its message.
        /// </summary>
        public static void clear()
        {
            Console.Clear();
            Console.WriteLine("Assignment - 2 : matrix");
            Console.WriteLine("\tGroup Members");
            Console.WriteLine("\t------------------");
            Console.WriteLine("\tST00000001 : Alex Morgan");
            Console.WriteLine("\tST00000002 : Jamie Rivers");
            Console.WriteLine("\tST00000003 : Casey Hart");
            Console.WriteLine("\tST00000004 : Taylor Brooks");
            Console.WriteLine("\tST00000005 : Jordan Lane");
            Console.WriteLine("\t==================================");
            Console.WriteLine();
            Console.WriteLine();
        }
        /// <summary>
        /// Prints in red, then sets the colour to White rather than restoring the previous colour.
        /// </summary>
        public static void print_error(String s)
        {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(s);
            Console.WriteLine();
            Console.ForegroundColor = ConsoleColor.White;
        }
        /// <summary>
        /// Uses the same red as print_error and then resets the colour to White.
        /// </summary>
        public static void print_success(String s)
        {
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine(s);
            Console.WriteLine();
            Console.ForegroundColor = ConsoleColor.White;
        }
        /// <summary>
        /// Convert.ToInt32 throws on text that is not a whole number or is outside the int range,
        /// and the catch asks again by calling itself, so the method returns only a parsed int. At
        /// end of input ReadLine gives null, which Convert.ToInt32 turns into 0.
        /// </summary>
        public static int getInput()
        {
            int selection = 0;
            try
            {
                selection = Convert.ToInt32(Console.ReadLine());
            }
            catch (Exception)
            {
                Console.WriteLine("Wrong input! Please insert only number");
                selection = getInput();
            }
            return selection;
        }

        /// <summary>
        /// Only 1, 2 and 3 get their own suffix; every other value gets "th". For example nth(2)
        /// gives "2nd" and nth(4) gives "4th".
        /// </summary>
        public static String nth(int i)
        {
            String v = i switch { 1 => "st", 2 => "nd", 3 => "rd", _ => "th" };
            return i + v;
        }
        /// <summary>
        /// Menu entries are printed as 1..9, matching the switch cases. Every case except 8 and 9
        /// ends by calling main_menu again. Case 8 hands control to stats_menu, whose option 9
        /// comes back here.
        /// </summary>
        public static void main_menu()
        {
            String[] menus = { "Create", "Insert", "Update", "Delete", "Shift", "Rotate", "Output", "Statistic", "exit" };
            Console.WriteLine("\t---------------------------");
            Console.WriteLine("  \t       Main Menu         ");
            Console.WriteLine("\t---------------------------");
            for (int i = 0; i < menus.Length; i++)
            {
                Console.WriteLine((i + 1) + " - " + menus[i]);
            }
            Console.WriteLine("");
            Console.Write("Please select input: ");
            int selection = getInput();
            switch (selection)
            {
                case 1:
                    // Create is allowed only while the physical sizes are 0. No method sets them
                    // back to 0, so the size can be chosen once per run.
                    if (physical_sizer != 0 && physical_sizec != 0)
                    {
                        clear();
                        print_error(physical_sizer + "x" + physical_sizec + " matrix is already created!");
                        main_menu();
                    }
                    else
                    {
                        create_arr();
                        main_menu();
                    }
                    break;
                case 2:
                    insertmat();
                    main_menu();
                    break;
                case 3:
                    Upmat();
                    main_menu();
                    break;
                case 4:
                    delete_from_mat();
                    main_menu();
                    break;
                case 5:
                    shift();
                    main_menu();
                    break;
                case 6:
                    rotatematrix();
                    main_menu();
                    break;
                case 7:
                    Outmat();
                    main_menu();
                    break;
                case 8:
                    // Stats Menu
                    clear();
                    stats_menu();
                    break;
                case 9:
                    // Exit Menu
                    Console.WriteLine("press any key to exit:");
                    Console.ReadLine();
                    break;
                default:
                    clear();
                    Console.Write("\nWrong input");
                    main_menu();
                    break;
            }
        }
        /// <summary>
        /// Needs insertmat to have run, because it checks the logical size. The while loop shows
        /// the menu again after a wrong choice or an out-of-range index, and it returns after a
        /// deletion or after refusing to delete.
        /// </summary>
        public static void delete_from_mat()
        {
            if (logical_sizer == 0 || logical_sizec == 0)
            {
                clear();
                print_error("Array is not yet created, Please create the array first!");
            }
            else
            {
                clear();
                while (true)
                {
                    Console.WriteLine("What do you want to delete?");
                    Console.WriteLine("1 - Delete Row");
                    Console.WriteLine("2 - Delete Column");
                    Console.Write("\nPlease select the input : ");
                    int selection = getInput();
                    if (selection == 1)
                    {
                        // At least one row always stays, so the logical row count never drops back
                        // to 0 here.
                        if(logical_sizer - 1 == 0)
                        {
                            clear();
                            print_error("Last row of array cannot be delete!");
                            return;
                        }
                        Console.WriteLine("At which index do you want to delete row?");
                        int indel = getInput();
                        // Indices are 1-based and must lie in the filled block.
                        if(indel < 1 || indel > logical_sizer)
                        {
                            clear();
                            print_error("Array does not have row index " + indel + ", Plase select value <= " + logical_sizer);
                            continue;
                        }
                        else
                        {
                            // The count is decreased first, so the loop copies rows indel+1
                            // through the old last row up by one. For example, with 4 rows and
                            // indel 2 the count becomes 3, row 3 moves to row 2 and row 4 moves to
                            // row 3; the old row 4 stays in the array, but it is now outside the
                            // logical bounds.
                            logical_sizer--;
                            for (int o1 = indel; o1 <= logical_sizer; o1++)
                            {
                                for (int i1 = 1; i1 <= logical_sizec; i1++)
                                {
                                    main_array[o1, i1] = main_array[o1 + 1, i1];
                                }
                            }
                            clear();
                            print_success(nth(indel) + " row deleted successfully");
                            return;
                        }
                    }
                    else if(selection == 2)
                    {
                        // At least one column always stays, in the same way as for rows.
                        if (logical_sizec - 1 == 0)
                        {
                            clear();
                            print_error("Last row of array cannot be delete!");
                            return;
                        }
                        Console.WriteLine("At which index do you want to delete column?");
                        int indel = getInput();
                        if (indel < 1 || indel > logical_sizec)
                        {
                            clear();
                            print_error("Array does not have column index " + indel + ", Plase select value <= " + logical_sizec);
                            continue;
                        }
                        else
                        {
                            // Columns shift left in the same way. With 3 columns and indel 1,
                            // column 2 moves to column 1 and column 3 moves to column 2.
                            logical_sizec--;
                            for (int o1 = indel; o1 <= logical_sizec; o1++)
                            {
                                for (int i1 = 1; i1 <= logical_sizer; i1++)
                                {
                                    main_array[i1, o1] = main_array[i1, o1 + 1];
                                }
                            }
                            clear();
                            print_success(nth(indel) + " column deleted successfully");
                            return;
                        }
                    }
                    else
                    {
                        // A choice other than 1 or 2 falls through to the next pass of the while
                        // loop, which prints the menu again.
                        clear();
                        print_error("Wrong Input!");
                    }
                }
            }
        }
        /// <summary>
        /// Checks only the physical size. Before insertmat has run the logical size is 0, so every
        /// row or column index entered is rejected by the range checks below.
        /// </summary>
        public static void Upmat()
        {
            
            if (physical_sizec == 0 && physical_sizer == 0)
            {
                clear();
                print_error("matrix is not yet created, Please create the matrix first!");
            }
            else
            {
                clear();
                Console.WriteLine("How do you want to update the array?");
                Console.WriteLine("1 - in row");
                Console.Write("2 - in columns\t");
                int update = getInput();
                // Row update reads logical_sizec values, one per input line, and overwrites the
                // chosen row from left to right.
                if (update == 1)
                {
                    Console.Write("\nPlease insert the row which need to update!\t");
                    int row = getInput();
                    if (row < 1 || row > logical_sizer)
                    {
                        clear();
                        print_error("Update row is not correct!");
                    }
                    else
                    {
                        Console.Write("\nPlease insert the value which you want to update?\t");
                        for (int i = 1; i <= logical_sizec; i++)
                        {
                            main_array[row, i] = getInput();
                        }
                        clear();
                        print_success("Value successfully updated at row [" + row + "]");

                    }
                }
                else if (update == 2)
                {
                    // Column update reads logical_sizer values and overwrites the chosen column
                    // from top to bottom.
                    Console.Write("\nPlease insert the column which need to update!\t");
                    int column = getInput();
                    if (column < 1 || column > logical_sizec)
                    {
                        clear();
                        print_error("Update row is not correct!");
                    }
                    else
                    {
                        Console.WriteLine("\nPlease insert the value which you want to update?\t");
                        for (int i = 1; i <= logical_sizer; i++)
                        {
                            main_array[i, column] = getInput();
                        }
                        clear();
                        print_success("Value successfully updated at colo [" + column + "]");

                    }
                }
                else
                {
                    // An invalid option asks again through a recursive call.
                    Console.WriteLine("wrong selection try again");
                    Upmat();
                }
            }
        }

        /// <summary>
        /// This sets only the physical size (1..10 each way). The logical size stays 0 until
        /// insertmat fills elements.
        /// </summary>
        public static void create_arr()
        {
            clear();
            Console.Write("\nPlease enter the size of row\t");
            bool error = true;
            int n = 0;
            // The outer loop repeats the row prompt until it gets a value from 1 to 10. After that
            // the inner loop does the same for columns. The break together with error = false ends
            // both loops.
            while (error)
            {
                n = getInput();
                // The upper limit of 10 matches the usable indices 1..10 of main_array.
                if (n < 1 || n > 10)
                {
                    clear();
                    print_error("row size must be less then 10!");
                    Console.WriteLine("\nPlease enter the size of row again:\n ");
                }
                else
                {
                    // The row size is stored as soon as it is valid, before the column size is
                    // asked for.
                    physical_sizer = n;
                    Console.Write("\nPlease enter the size of columns:\t");
                    error = true;
                    n = 0;
                    while (error)
                    {
                        n = getInput();
                        if (n < 1 || n > 10)
                        {
                            clear();
                            print_error("columns size must be less then 10!");
                            Console.WriteLine("\nPlease enter the size of columns again: \t");
                        }
                        else
                        {
                            physical_sizec = n;
                            clear();
                            print_success(physical_sizer + "X" + physical_sizec + " order matrix has been created.");
                            error = false;
                            break;
                        }
                    }
                }
            }
        }


        public static void insertmat()
        {
            // Needs create_arr first. Values can only be entered within the physical size it
            // chose.
            if (physical_sizer == 0 && physical_sizec == 0)
            {
                clear();
                print_error("Array is not yet created, Please create the array first!");
            }
            else
            {
                // delete_from_mat never lowers a logical size below 1, so once insertmat has run
                // this branch is taken for the rest of the run.
                if ((logical_sizec != 0) && (logical_sizer != 0))
                {
                    clear();
                    print_error("matrix already formed");
                }
                else
                {
                    clear();
                    Console.Write("\nHow many numbers rows you want to in matrix?\t");
                    int r = getInput();
                    // The value must be at least 1 and must not exceed the physical row count
                    // chosen in create_arr.
                    while (r < 1 || r > physical_sizer)
                    {
                        print_error("Number cannot be greater then physical size of row: " + physical_sizer);
                        r = getInput();
                    }

                    clear();
                    Console.Write("\nHow many numbers columns you want to in matrix?\t");
                    int c = getInput();
                    // The same check is made against the physical column count.
                    while (c < 1 || c > physical_sizec)
                    {
                        print_error("Number cannot be greater then physical size of column: " + physical_sizec);
                        c = getInput();
                    }
                    // The pointers count the elements entered, so both end at r*c; a 2x3 input
                    // leaves each at 6.
                    insert_pointerr = 0; insert_pointerc = 0;

                    // Values are read row by row into indices 1..r and 1..c.
                    for (int i = 1; i <= r; i++)
                    {
                        for (int l = 1; l <= c; l++)
                        {
                            Console.Write("\nPlease insert the element" + i + "x" + l + " element of matrix\t");
                            main_array[i, l] = getInput();
                            insert_pointerr++; insert_pointerc++;
                        }
                    }
                    // The logical size is set only after every value has been read.
                    logical_sizec = c;
                    logical_sizer = r;
                    clear();
                    print_success(r + "x" + c + " matrix has been successfully inserted!");
                    // sqrmat keeps the square shape of the input; statistics options 5, 7 and 8
                    // test it.
                    if (r == c)
                    { sqrmat = 1; }
                    else { sqrmat = 0; }
                }
            }

        }

        /// <summary>
        /// Element, row and column output are bounded by the logical size. An invalid index leads
        /// back to the main menu.
        /// </summary>
        public static void Outmat()
        {
            // Lists five choices. Options 1 to 4 each read what they need and print the result,
            // and every branch returns to main_menu, which called this method.
            clear();
            string[] selectoutput = { "specific element", "specific row", "specific column", "full matrix", "Main Menu" };
            for (int i = 0; i < selectoutput.Length; i++)
            {
                Console.Write("\n" + (i + 1) + " - " + selectoutput[i] + "\t");
            }
            Console.WriteLine("");
            Console.Write("Please select input:\t ");
            int selection = getInput();
            switch (selection)
            {
                case 1:
                    Console.Write("\nenter row:\t");
                    int spcr = getInput();
                    Console.Write("\nenter column:\t");
                    int spcc = getInput();
                    // Both indices must be 1-based and lie in the filled block.
                    if (spcr > 0 && spcc > 0 && spcr <= logical_sizer && spcc <= logical_sizec)
                    {
                        Console.Write("the element you want at row" + spcr + "x" + spcc + "column is:" + main_array[spcr, spcc]);
                    }
                    else
                    {
                        Console.Write("\ntry again");
                    }
                    break;
                case 2:
                    Console.Write("\nenter specific row you want to print:\t");
                    int rspc = getInput();
                    if (rspc > 0 && rspc <= logical_sizer)
                    {

                        Console.Write("the element of the row is" + rspc);
                        // Prints each element of the row on its own line.
                        for (int d = 1; d <= logical_sizec; d++)
                        {
                            Console.WriteLine(main_array[rspc, d]);
                        }
                    }
                    else
                    {
                        Console.WriteLine("try again");
                    }
                    break;
                case 3:
                    Console.Write("\nenter specific column you want to print:\t");
                    int cspc = getInput();
                    if (cspc > 0 && cspc <= logical_sizec)
                    {
                        Console.Write("\nthe element of the column is\t" + cspc);
                        for (int d = 1; d <= logical_sizer; d++)
                        {
                            Console.Write("\n" + main_array[d, cspc] + "\t");
                        }
                    }
                    else
                    {
                        Console.WriteLine("try again");
                    }
                    break;
                case 4:
                    // Prints the filled block with spaces between elements and a line break after
                    // each row.
                    for (int i = 1; i <= logical_sizer; i++)
                    { 
                        for (int a = 1; a <= logical_sizec; a++)
                        {
                            Console.Write(main_array[i, a] + " ");
                        }
                        Console.WriteLine();
                    }
                    break;
                // Option 5 has no case of its own and lands here. Either way control returns to
                // main_menu.
                default:
                    clear();
                    Console.WriteLine("wrong selection");
                    break;
            }
        }

        /// <summary>
        /// Each option ends by calling stats_menu or main_menu again, so this is a recursive loop
        /// in the same way as main_menu. Option 9 goes back to the main menu.
        /// </summary>
        public static void stats_menu()
        {
            String[] stats = { "Physical Size", "Logical Size", "Is matrix Full", "Is matrix Empty", "is singular or not", "transpose", "is diagnol or not", "orthogonally", "Main Menu" };
            Console.WriteLine("---------------------------");
            Console.WriteLine("      Statistic Menu       ");
            Console.WriteLine("---------------------------");
            for (int i = 0; i < stats.Length; i++)
            {
                Console.WriteLine((i + 1) + " - " + stats[i]);
            }
            Console.WriteLine("");
            Console.Write("Please select input: ");
            int selection = getInput();
            switch (selection)
            {
                case 1:
                    clear();
                    print_success("Physical Size of row is : " + physical_sizer);
                    print_success("Physical Size of column is : " + physical_sizec);
                    stats_menu();
                    break;
                case 2:
                    clear();
                    print_success("Logical Size of row is : " + logical_sizer);
                    print_success("Logical Size of column is : " + logical_sizec);
                    stats_menu();
                    break;
                case 3:
                    clear();
                    // The matrix is full when the filled (logical) block covers the physical size.
                    if (logical_sizer == physical_sizer && logical_sizec == physical_sizec)
                        Console.WriteLine("Yes: Array is full");
                    else
                        Console.WriteLine("No: Array is not full");
                    stats_menu();
                    break;
                case 4:
                    clear();
                    // The matrix counts as empty only before insertmat has run, since both logical
                    // sizes are 0 until then.
                    if (logical_sizec == 0 && logical_sizer == 0)
                        Console.WriteLine("yes:matrix is empty");
                    else
                        Console.WriteLine("no: matrix is not empty");
                    stats_menu();
                    break;
                case 5:

                    clear();
                    // The shape recorded by insertmat is checked first, and the current logical
                    // sizes are compared as a second check. Both failure branches go back to
                    // main_menu.
                    if (sqrmat == 0)
                    {
                        Console.Write("matrix is not square so we can not cheeck singular or not\n");
                        main_menu();
                    }


                    else if (logical_sizec != logical_sizer)
                    {
                        Console.Write("singular or not can not be check\n");
                        main_menu();
                    }
                    else
                    {
                        // Takes the determinant of the filled top-left block, which is read with
                        // 1-based indices.
                        int d = Determinant(main_array, logical_sizec);
                        if (d == 0)
                        {
                            Console.Write("\nmatrix is singular and its determinant is\n" + d);
                        }
                        else
                        {
                            Console.Write("\nmatrix is non-singular and its determinant is" + d);
                        }
                        stats_menu();
                    }
                    break;
                case 6:
                    transpose();
                    stats_menu();
                    break;
                case 7:
                    // Needs the square shape recorded by insertmat. Otherwise control goes back to
                    // main_menu.
                    if (sqrmat == 0)
                    {
                        Console.Write("\nmatrix is not square so we can not cheeck diagnol or not");
                        main_menu();
                    }
                    else
                    {
                        if (isDiagonalMatrix(main_array))
                            Console.WriteLine("Yes");
                        else
                            Console.WriteLine("No");
                        stats_menu();
                    }
                    break;
                case 8:
                    // Unlike option 7, the non-square case comes back to this menu.
                    if (sqrmat == 0)
                    {
                        Console.Write("\nmatrix is not square so we can not cheeck orthogonal or not");
                        stats_menu();
                    }
                    else
                    {

                        if (orthogonal() == true)
                        {
                            Console.WriteLine("yes orthoganally");
                        }
                        else
                        {
                            Console.WriteLine("no orthogonally");
                        }
                        stats_menu();
                    }
                    break;
                case 9:
                    main_menu();
                    break;
                default:
                    clear();
                    print_error("Wrong input");
                    stats_menu();
                    break;
            }
        }

        /// <summary>
        /// Gives the cofactor sign (-1)^(i+j). For example (1,1) gives 1 and (1,2) gives -1.
        /// </summary>
        static int SignOfElement(int i, int j)
        {
            if ((i + j) % 2 == 0)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// Builds the minor of input by dropping row i and column j. It keeps 1-based indexing, so
        /// a size x size array leaves room for indices 1..size-1. u is the target row: on the
        /// skipped row u-- cancels the loop's increment. For example, with size 3, i=1 and j=2,
        /// source row 2 goes to row 1 and source row 3 goes to row 2, each taking columns 1 and 3
        /// as columns 1 and 2.
        /// </summary>
        static int[,] CreateSmallerMatrix(int[,] input, int i, int j, int size)
        {
            int[,] result = new int[size, size];
            for (int k = 1, u = 1; k <= size; k++, u++)
            {
                if (k == i)
                {
                    u--;
                    continue;
                }
                else
                {
                    int v = 1;
                    for (int l = 1; l <= size; l++)
                    {
                        if (l == j)
                        {
                            continue;
                        }
                        result[u, v] = input[k, l];
                        v++;
                    }

                }
            }
            return result;
        }
        /// <summary>
        /// Computes the determinant by cofactor expansion along row 1, calling itself on each
        /// minor, and ends at the 2x2 and 1x1 formulas. For example [[1,2],[3,4]] gives 1*4 - 3*2 =
        /// -2. The number of minors grows factorially with size.
        /// </summary>
        static int Determinant(int[,] input, int size)
        {
            if (size > 2)
            {
                int result = 0;
                for (int j = 1; j <= size; j++)
                {
                    int[,] smallerinput = CreateSmallerMatrix(input, 1, j, size);
                    result = result + input[1, j] * (SignOfElement(1, j) * Determinant(smallerinput, size - 1));
                }
                return result;
            }
            else if (size == 2)
            {
                return input[1, 1] * input[2, 2] - input[2, 1] * input[1, 2];
            }
            else
            {
                return input[1, 1];
            }
        }
        /// <summary>
        /// This only prints the transpose, each column of the matrix as a row. main_array itself
        /// is not changed.
        /// </summary>
        public static void transpose()
        {
            Console.Write("\n\nMatrix after Transpose: ");
            // The outer loop runs over columns and the inner loop over rows, so each printed line
            // holds one column.
            for (int i = 1; i <= logical_sizec; ++i)
            {
                Console.Write("\n");
                for (int j = 1; j <= logical_sizer; ++j)
                {
                    Console.Write("{0}\t", main_array[j, i]);
                }
            }
            Console.Write("\n\n");
        }

        /// <summary>
        /// Uses the global logical sizes as bounds, not the size of mat. It returns false on the
        /// first non-zero value off the diagonal; values on the diagonal are not checked, so an
        /// all-zero block counts as diagonal.
        /// </summary>
        static private bool isDiagonalMatrix(int[,] mat)
        {
            for (int i = 1; i <= logical_sizer; i++)
                for (int j = 1; j <= logical_sizec; j++)
                    if (i != j && mat[i, j] != 0)
                        return false;
            return true;
        }

        /// <summary>
        /// Computes result = A times A-transposed, where result[i,j] is the dot product of rows i
        /// and j, and then tests whether that is the identity. Column 0 of main_array is never
        /// written, so the k = 0 term adds 0. For example [[0,1],[1,0]] gives row dot products 1,
        /// 0, 0, 1, which is the identity, so it returns true.
        /// </summary>
        static bool orthogonal() 
        {
            if (logical_sizer != logical_sizec)
                return false;
            // The array is 11x11 to match the 1-based indexing of main_array.
            int[,] result = new int[11, 11];
            for (int i = 1; i <= logical_sizer; i++)
            {
                for (int j = 1; j <= logical_sizec; j++)
                {
                    int sum = 0;
                    for (int k = 0; k <= logical_sizec; k++)
                    {
                        sum += main_array[i, k] * main_array[j, k];
                    }
                    result[i, j] = sum;
                }
            }

            // matrix A is orthogonall matrix 
            // if the output matrix is an Identity matrix 
            for (int i = 1; i <= logical_sizer; i++)
            {
                for (int j = 1; j <= logical_sizec; j++)
                {

                    if (i != j && result[i, j] != 0)
                        return false;
                    if ((i == j) && (result[i, j] != 1))
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Only prints a rotated view; main_array is not changed. A selection other than 1 or 2
        /// prints nothing and returns.
        /// </summary>
        static private void shift()
        {
            Console.Write("\nselect 1- for column shift\n");
            Console.Write("\nselect 2- for row shift\n");
            int selection = getInput();
            if (selection == 0 && selection > logical_sizer)
            {
                Console.WriteLine("shifting is not possible");
            }
            else if (selection == 1)
            {
                Console.Write("\n which column you want to shift");
                int column = getInput();
                if (column < 1 || column > logical_sizec) { Console.WriteLine("shifting is not possible"); return; }
                // Each row is printed starting from the chosen column and wrapping back to column
                // 1, which is a left rotation by column-1. For example, the row 1 2 3 4 with
                // column 3 prints "3 4 1 2".
                for (int j = 1; j <= logical_sizer; ++j)
                {
                    for (int i = column; i <= logical_sizec; ++i)
                        Console.Write(main_array[j, i] + " ");
                    for (int i = 1; i < column; ++i)
                        Console.Write(main_array[j, i] + " ");
                    Console.WriteLine();
                }
            }
            else if (selection == 2)
            {
                Console.Write("\n which row you want to shift");
                int row = getInput();
                if (row < 1 || row > logical_sizer) { Console.WriteLine("shifting is not possible"); return; }
                // Each printed line is one column, read from the chosen row down and wrapping to
                // row 1, so the output is the transposed view. For example, a column holding 1 2 3
                // with row 2 prints "2 3 1".
                for (int j = 1; j <= logical_sizec; ++j)
                {
                    for (int i = row; i <= logical_sizer; ++i)
                        Console.Write(main_array[i, j] + " ");
                    for (int i = 1; i < row; ++i)
                        Console.Write(main_array[i, j] + " ");
                    Console.WriteLine();
                }
            }
        }

        /// <summary>
        /// Option 1 rotates each ring of the matrix counterclockwise and option 2 clockwise, by one
        /// position in place, working from the outer ring inward.
        /// </summary>
        static public void rotatematrix()
        {
            // i and j are the top-left corner of the current ring, and p and o are one past its
            // bottom row and right column.
            int i, j, p, o, n, temp, q;
            i = 1; j = 1;
            clear();
            Console.Write("1-for rotate left");
            Console.Write("2-for rotate right");
            int k = getInput();
            if (k == 1)
            {
                p = logical_sizer + 1; o = logical_sizec + 1;

                while ((i <= p) && (j <= o))
                {
                    // Stops when what remains is a single row, a single column or nothing, so that
                    // part stays as it is. In a 3x3 matrix the outer ring turns, and then i+1
                    // equals p, so the centre is left alone.
                    if ((i + 1 == p) || (j + 1 == o)) { break; }
                    // temp holds the element just right of the ring's top-left corner and is
                    // carried down the left side, along the bottom, up the right side and back
                    // along the top.
                    temp = main_array[i, j + 1];
                    for (q = i; q < p; q++)
                    {
                        n = main_array[q, j];
                        main_array[q, j] = temp;
                        temp = n;
                    }
                    // Each side's bound is tightened right after that side is moved, so the next
                    // side starts past the corner that was just filled and no corner is moved
                    // twice.
                    j++;
                    for (q = j; q < o; q++)
                    {
                        n = main_array[p - 1, q];
                        main_array[p - 1, q] = temp;
                        temp = n;
                    }
                    p--;
                    for (q = p - 1; q >= i; q--)
                    {
                        n = main_array[q, o - 1];
                        main_array[q, o - 1] = temp;
                        temp = n;
                    }
                    o--;
                    for (q = o - 1; q >= j; q--)
                    {
                        n = main_array[i, q];
                        main_array[i, q] = temp;
                        temp = n;
                    }
                    i++;
                }
            }
            else if (k == 2)
            {
                p = logical_sizer + 1; o = logical_sizec + 1;

                while ((i <= p) && (j <= o))
                {
                    if ((i + 1 == p) || (j + 1 == o)) { break; }
                    // temp holds the element just below the ring's top-left corner. It is carried
                    // right along the top, down the right side, left along the bottom and up the
                    // left side, so each element moves one step clockwise.
                    temp = main_array[i + 1, j];
                    for (q = j; q < o; q++)
                    {
                        n = main_array[i, q];
                        main_array[i, q] = temp;
                        temp = n;
                    }
                    // As in the left rotation, each bound is tightened after its side so the
                    // corners are written once per ring.
                    i++;
                    for (q = i; q < p; q++)
                    {
                        n = main_array[q, o - 1];
                        main_array[q, o - 1] = temp;
                        temp = n;
                    }
                    o--;
                    if (i <= p)
                    {
                        for (q = o - 1; q >= j; q--)
                        {
                            n = main_array[p - 1, q];
                            main_array[p - 1, q] = temp;
                            temp = n;
                        }
                    }
                    p--;
                    if (j <= o)
                    {
                        for (q = p - 1; q >= i; q--)
                        {
                            n = main_array[q, j];
                            main_array[q, j] = temp;
                            temp = n;
                        }
                    }
                    j++;
                }
            }
            else { Console.Write("\n wrong selection try again"); rotatematrix(); }
            // The result is printed for both options.
            for (i = 1; i <= logical_sizer; ++i)
            {
                // Prints the filled block row by row with spaces between elements.
                for (j = 1; j <= logical_sizec; ++j)
                    Console.Write(main_array[i, j] + " ");
                Console.Write("\n");
            }
        }
    }
}
