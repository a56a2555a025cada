namespace TableMethods
{
    /// <summary>
    /// Classe que guarda as propiedades da água, vindo do ficheiro .txt. O nome da coluna vai dar o index 
    /// em relação ao valor que os resultados devem dar ao percorrer meio da tabela.
    /// </summary>
    public static partial class WaterTable
    {
        /// <summary>
        /// Esta tabela é para identificar o index dentro da tabela de água que o nome da coluna identifica.
        /// É para associar o nome da coluna de resultados com o índexdentro a tabela de água.
        /// </summary>
        public static class WaterIndex
        {
            /// <summary>
            /// Maps each saturated-liquid property name to its column in SWTable; the first letter
            /// of each key is matched against the Function string in LiquidVaporMixture, so keys
            /// must start with p, T, v, u, h or s.
            /// </summary>
            public static Dictionary<string, int> SLIndex = new Dictionary<string, int>
            {
                {"p", 0},
                {"T", 1},
                {"vl", 2},
                {"ul", 4},
                {"hl", 7},
                {"sl", 10}
            };

            /// <summary>
            /// Saturated-vapour columns of SWTable; LiquidVaporMixture pairs each entry here with
            /// the SLIndex entry sharing its first letter, so both dictionaries must keep the same
            /// key order and initials.
            /// </summary>
            public static Dictionary<string, int> SVIndex = new Dictionary<string, int>
            {
                {"p", 0},
                {"T", 1},
                {"vv", 3},
                {"uv", 5},
                {"hv", 8},
                {"sv", 11}
            };

            /// <summary>
            /// Columns of a superheated-vapour row. Iteration order is the output order, so
            /// OutputProperties[0..6] follow p, T, r, v, u, h, s.
            /// </summary>
            public static Dictionary<string, int> SHVIndex = new Dictionary<string, int>
            {
                {"p", 0},
                {"T", 1},
                {"r", 2},
                {"v", 3},
                {"u", 4},
                {"h", 5},
                {"s", 6}
            };

            /// <summary>
            /// Same column layout as SHVIndex, because CompressedLiquid reuses the
            /// superheated-vapour routine on CLTable.
            /// </summary>
            public static Dictionary<string, int> CLIndex = new Dictionary<string, int>
            {
                {"p", 0},
                {"T", 1},
                {"r", 2},
                {"v", 3},
                {"u", 4},
                {"h", 5},
                {"s", 6}
            };
        } // WaterIndex

    } // WaterTable

    /// <summary>
    /// Classe que contém os métodos para a interpolação das propridades.
    /// </summary>
    public class TableMethods
    {
        /// <summary>
        /// Método que calcula a iterpolação entre dois números.
        /// </summary>
        /// <param name="Ymax">Maximo do Y da tabela da propriedade.</param>
        /// <param name="Ymin">Minimo do Y da tabela da propriedade.</param>
        /// <param name="Xmax">Maximo do X da tabela das variaves independentes(P,T,v,...).</param>
        /// <param name="Xmin">Minimo do X da tabela das variaves independentes.</param>
        /// <param name="Xk">Valor de X.</param>
        /// <returns></returns>
        public static double Interpola(double Ymax, double Ymin, double Xmax, double Xmin, double Xk)
        {
            // Linear interpolation through (Xmin, Ymin) and (Xmax, Ymax). Example: Y 10..20 over X
            // 0..4 at Xk = 1 gives 12.5. Equal Xmax and Xmin divide by zero and give infinity or
            // NaN.
            return (Ymax - Ymin) / (Xmax - Xmin) * (Xk - Xmin) + Ymin;
        }

        /// <summary>
        /// Método que ordena um array de 2 colunas por organizaçõ crescente da primeira coluna. 
        /// A segunda é organizada conforme a primeira.
        /// </summary>
        /// <param name="vect">Recebe um array de 2 colunas.</param>
        /// <returns></returns>
        public static double[,] BubbleSort(double[,] vect)
        {
            double aux = 0;
            // Compares every pair in both directions and swaps when row i is smaller than row j.
            // This ends in ascending order of column 0, and column 1 moves with its row. The array
            // is sorted in place and also returned.
            for (int i = 0; i < vect.GetLength(0); i++)
            {
                for (int j = 0; j < vect.GetLength(0); j++)
                {
                    if (vect[i, 0] < vect[j, 0])
                    {
                        aux = vect[i, 1];
                        vect[i, 1] = vect[j, 1];
                        vect[j, 1] = aux;
                        aux = vect[i, 0];
                        vect[i, 0] = vect[j, 0];
                        vect[j, 0] = aux;
                    }
                }
            }
            return vect;
        }

        /// <summary>
        /// Classe para as propridades na zona de liquido comprimido.
        /// </summary>
        public class CompressedLiquid : TableMethods.SuperHeatedVapor
        {
            /// <summary>
            /// Only declared here; no code assigns it.
            /// </summary>
            public double SaturatedTemperature;
            /// <summary>
            /// Construtor onde é feito o caculo das propriedades. Não vindas da tabela, sendo uma aproximação.
            /// Pela modificação feita na tabela Compress Liquid, este chama o método da super heated vapor.
            /// </summary>
            /// <param name="userInputs"></param>
            public CompressedLiquid(CheckMethods.UserInputs userInputs)
            {
                // Runs the pressure-based two-line interpolation against the compressed-liquid
                // table, so the results land in the inherited OutputProperties.
                OutputSHVpx(userInputs, WaterTable.CLTable);
            }

        } // CompressedLiquid

        /// <summary>
        /// Classe para as propriedades da água saturada.
        /// </summary>
        public class SaturatedWater
        {
            /// <summary>
            /// Sized to the full width of SWTable. Only the columns named by the chosen index
            /// dictionary are written; all other slots stay 0.
            /// </summary>
            public double[] OutputProperties = new double[WaterTable.SWTable.GetLength(1)];
            /// <summary>
            /// Construtor.
            /// </summary>
            /// <param name="userInputs"></param>
            public SaturatedWater(CheckMethods.UserInputs userInputs)
            {
                OutputSW(userInputs);
            }

            /// <summary>
            /// Método que faz o calculo e percore a tabela para achar o valor.
            /// </summary>
            /// <param name="userInputs"></param>
            public void OutputSW(CheckMethods.UserInputs userInputs)
            {
                double firstX, secondX;
                Dictionary<string, int> WaterTableIndex = new Dictionary<string, int>();
                // If the state is neither saturated option, the dictionary stays empty and no
                // property is computed.
                if (userInputs.WaterState == "Saturated Liquid")
                {
                    WaterTableIndex = new Dictionary<string, int>(WaterTable.WaterIndex.SLIndex);
                }
                if (userInputs.WaterState == "Saturated Vapor")
                {
                    WaterTableIndex = new Dictionary<string, int>(WaterTable.WaterIndex.SVIndex);
                }

                // Function[13] is the character after "OUTPUT=f(Sat." and picks the column to
                // search. Any other character keeps pressure.
                int Lincol = 0; // 0 : Pressão , 1: Temperatura
                if (userInputs.Function[13] == 'p') Lincol = 0;
                if (userInputs.Function[13] == 'T') Lincol = 1;

                for (int i = 0; i < WaterTable.SWTable.GetLength(0) - 1; i++)
                {
                    firstX = WaterTable.SWTable[i, Lincol];
                    secondX = WaterTable.SWTable[i + 1, Lincol];
                    // The bracket is closed at both ends. There is no break, so a later bracket
                    // that also matches overwrites earlier results.
                    if (userInputs.Value1 >= firstX && secondX >= userInputs.Value1)
                    {
                        foreach (var WaterName in WaterTableIndex)
                        {
                            OutputProperties[WaterName.Value] = Interpola(WaterTable.SWTable[i + 1, WaterName.Value], WaterTable.SWTable[i, WaterName.Value], WaterTable.SWTable[i + 1, Lincol], WaterTable.SWTable[i, Lincol], userInputs.Value1);
                        }
                    }
                } // For
            }// Func
        } // SaturatedWater

        /// <summary>
        /// Classe que contém os cálculos para a misutura de líquido e vapor.
        /// </summary>
        public class LiquidVaporMixture
        {
            /// <summary>
            /// Seven slots: six pairs of matching liquid/vapour properties by initial letter, then
            /// quality x in slot 6.
            /// </summary>
            public double[] OutputProperties = new double[7];
            /// <summary>
            /// Construtor.
            /// </summary>
            /// <param name="userInputs"></param>
            public LiquidVaporMixture(CheckMethods.UserInputs userInputs)
            {
                OutputMix(userInputs);
            }

            /// <summary>
            /// Método onde é feito os Cálculo da mistura e a procura na tabela,
            /// interpolando entre as duas linhas da tabela de saturação que envolvem o valor inserido.
            /// </summary>
            /// <param name="userInputs"></param>
            public void OutputMix(CheckMethods.UserInputs userInputs)
            {
                double x = 0;
                // Stays -1 when Function[13] is neither 'p' nor 'T'; indexing SWTable with it then
                // throws.
                int Lincol = -1;
                if (userInputs.Function[13] == 'p') Lincol = 0;
                if (userInputs.Function[13] == 'T') Lincol = 1;

                double firstLiquidX = -1, firstVaporX = -1;
                for (int i = 0; i < WaterTable.SWTable.GetLength(0) - 1; i++)
                {
                    double firstX = WaterTable.SWTable[i, Lincol];
                    double secondX = WaterTable.SWTable[i + 1, Lincol];
                    // Half-open bracket [first, second). An input equal to the last table value
                    // matches nothing, and all outputs stay 0.
                    if (firstX <= userInputs.Value1 && userInputs.Value1 < secondX)
                    {
                        //Calculo do X, usando a tabela da saturação. Caclula para os dois lados, left and right.
                        foreach (var item in WaterTable.WaterIndex.SLIndex)
                        {
                            foreach (var item2 in WaterTable.WaterIndex.SVIndex)
                            {
                                // Function[16] is the initial of the second known property (v, u,
                                // h or s). Its liquid and vapour values at the input give the
                                // quality x = (Value2 - liquid) / (vapour - liquid). Example:
                                // liquid 100, vapour 500, Value2 300 gives x = 0.5.
                                if (item.Key[0] == userInputs.Function[16] && item2.Key[0] == userInputs.Function[16])
                                {
                                    firstLiquidX = Interpola(WaterTable.SWTable[i + 1, item.Value], WaterTable.SWTable[i, item.Value], WaterTable.SWTable[i + 1, Lincol], WaterTable.SWTable[i, Lincol], userInputs.Value1);
                                    firstVaporX = Interpola(WaterTable.SWTable[i + 1, item2.Value], WaterTable.SWTable[i, item2.Value], WaterTable.SWTable[i + 1, Lincol], WaterTable.SWTable[i, Lincol], userInputs.Value1);

                                    x = (userInputs.Value2 - firstLiquidX) / (firstVaporX - firstLiquidX);
                                    OutputProperties[6] = Math.Round(x, 4);
                                }
                            }
                        }
                        // x must be known before this loop, because every mixture property below
                        // is liquid + x·(vapour - liquid).
                        int outputCol = 0;

                        //Interpolação das propridades.
                        foreach (var WaterLiquidName in WaterTable.WaterIndex.SLIndex)
                        {
                            foreach (var WaterVaporName in WaterTable.WaterIndex.SVIndex)
                            {
                                // Pairs columns by first letter only, e.g. "vl" with "vv". The
                                // same-letter pairs occur in the order p, T, v, u, h, s, which
                                // fills slots 0 to 5.
                                if (WaterLiquidName.Key[0] == WaterVaporName.Key[0])
                                {
                                    firstLiquidX = Interpola(WaterTable.SWTable[i + 1, WaterLiquidName.Value], WaterTable.SWTable[i, WaterLiquidName.Value], WaterTable.SWTable[i + 1, Lincol], WaterTable.SWTable[i, Lincol], userInputs.Value1);
                                    firstVaporX = Interpola(WaterTable.SWTable[i + 1, WaterVaporName.Value], WaterTable.SWTable[i, WaterVaporName.Value], WaterTable.SWTable[i + 1, Lincol], WaterTable.SWTable[i, Lincol], userInputs.Value1);

                                    double Property = firstLiquidX + (x) * (firstVaporX - firstLiquidX);
                                    OutputProperties[outputCol] = Math.Round(Property, 4);
                                    outputCol++;
                                }
                            }
                        }
                    }
                }
            } //OutputMix
        } // LiquidVaporMixture

        /// <summary>
        /// Clase para os cálculos da zona de Super Heated Vapor.
        /// </summary>
        public class SuperHeatedVapor
        {
            /// <summary>
            /// Parameterless constructor so CompressedLiquid can derive from this class and choose
            /// its own table.
            /// </summary>
            public SuperHeatedVapor()
            {
            }

            /// <summary>
            /// Sized from SHVTable's width, which must be at least 7 for the loops that write
            /// indices 0 to 6.
            /// </summary>
            public double[] OutputProperties = new double[WaterTable.SHVTable.GetLength(1)];
            /// <summary>
            /// Construtor.
            /// </summary>
            /// <param name="userInputs"></param>
            public SuperHeatedVapor(CheckMethods.UserInputs userInputs)
            {
                // Exact string comparison. Any Function other than this one takes the
                // pressure-based path.
                if (userInputs.Function == "OUTPUT=f(T, s)")
                {
                    OutputSHVTs(userInputs, WaterTable.SHVTable);
                }
                else { OutputSHVpx(userInputs, WaterTable.SHVTable); }
            }

            /// <summary>
            /// Método que calcula p e x e, desta forma, acha os outros valores.
            /// </summary>
            /// <param name="userInputs"></param>
            /// <param name="Table"></param>
            public void OutputSHVpx(CheckMethods.UserInputs userInputs, double[,] Table)
            {
                // When Function matches neither case, the key stays "" and SHVIndex[""] throws
                // KeyNotFoundException.
                string missingVariable = "";
                switch (userInputs.Function)
                {
                    case "OUTPUT=f(Sat.p, T)":
                        missingVariable = "T";
                        break;
                    case "OUTPUT=f(Sat.p, s)":
                        missingVariable = "s";
                        break;
                }

                double[] upperOutputs = new double[8];
                double[] lowerOutputs = new double[8];
                double upperPressure = 0;
                double lowerPressure = 0;
                int par = 0, par2 = 0;
                // Row 0 is skipped so that row i-1 always exists for interpolation between
                // neighbouring rows.
                for (int i = 1; i < Table.GetLength(0); i++)
                {
                    // Once lowerPressure has been found, this interpolates Value2 within that pressure
                    // block into lowerOutputs and ends the search. Past the block's last row, as for
                    // compressed-liquid temperatures above its Tsat, it extrapolates from the last two rows.
                    if (lowerPressure == Table[i, WaterTable.WaterIndex.SHVIndex["p"]] && (userInputs.Value2 <= Table[i, WaterTable.WaterIndex.SHVIndex[missingVariable]] || Table[i + 1, WaterTable.WaterIndex.SHVIndex["p"]] != lowerPressure))
                    {
                        foreach (var item in WaterTable.WaterIndex.SHVIndex)
                        {
                            double ux = Table[i, item.Value];
                            double dx = Table[i - 1, item.Value];
                            double numer = ux - dx;

                            double uk = Table[i, WaterTable.WaterIndex.SHVIndex[missingVariable]];
                            double dk = Table[i - 1, WaterTable.WaterIndex.SHVIndex[missingVariable]];
                            double denom = uk - dk;

                            double xk = userInputs.Value2;
                            double Output = numer / denom * (xk - dk) + dx;

                            lowerOutputs[par2] = Output;
                            par2++;
                        }
                        par2 = 0;
                        break;
                    }

                    // Finds the first row whose pressure reaches Value1. The previous row's
                    // pressure becomes lowerPressure, and this row's pressure becomes upperPressure.
                    if (userInputs.Value1 <= Table[i, WaterTable.WaterIndex.SHVIndex["p"]] && lowerPressure == 0)
                    {
                        lowerPressure = Table[i - 1, WaterTable.WaterIndex.SHVIndex["p"]];
                        // An exact floating-point comparison against a table value. When it
                        // matches, the upper pressure is fixed rather than read from the row.
                        if (lowerPressure == 0.01)
                        {
                            upperPressure = 0.02;
                        }
                        else upperPressure = Table[i, WaterTable.WaterIndex.SHVIndex["p"]];
                        // Value1 equal to the first block's pressure, as 5 MPa for compressed
                        // liquid: the next block is the upper one, and the result is the first block's.
                        for (int k = i; upperPressure == lowerPressure && lowerPressure == userInputs.Value1; k++) upperPressure = Table[k, WaterTable.WaterIndex.SHVIndex["p"]];
                    }

                    // Interpolates Value2 inside the upper-pressure block into upperOutputs. Resetting
                    // i restarts the scan, and the loop increment makes it restart at row 1, so the
                    // lower block is found in the next pass.
                    if (userInputs.Value2 <= Table[i, WaterTable.WaterIndex.SHVIndex[missingVariable]] && upperPressure == Table[i, WaterTable.WaterIndex.SHVIndex["p"]])
                    {
                        foreach (var item in WaterTable.WaterIndex.SHVIndex)
                        {
                            double ux = Table[i, item.Value];
                            double dx = Table[i - 1, item.Value];
                            double numer = ux - dx;

                            double uk = Table[i, WaterTable.WaterIndex.SHVIndex[missingVariable]];
                            double dk = Table[i - 1, WaterTable.WaterIndex.SHVIndex[missingVariable]];
                            double denom = uk - dk;

                            double xk = userInputs.Value2;
                            double Output = numer / denom * (xk - dk) + dx;

                            upperOutputs[par] = Output;
                            par++;
                        }
                        i = 0;
                        par = 0;
                    }
                }

                // Final interpolation in pressure between lowerOutputs and upperOutputs.
                // If upperPressure equals lowerPressure, this divides by zero.
                for (int j = 0; j < 7; j++) OutputProperties[j] = (upperOutputs[j] - lowerOutputs[j]) / (upperPressure - lowerPressure) * (userInputs.Value1 - lowerPressure) + lowerOutputs[j];
            } // OutputSHVpx

            /// <summary>
            /// Método que calcula temperatura e entropia e, desta forma, acha os outros valores.
            /// </summary>
            /// <param name="userInputs"></param>
            /// <param name="Table"></param>
            public void OutputSHVTs(CheckMethods.UserInputs userInputs, double[,] Table)
            {
                // Fixed capacity of 69 candidate rows; more matching rows than that overflow sp or
                // sxk and throw.
                int size = 69;
                double[,] sxk = new double[size, 2];
                int rowk = 0;
                Boolean flag = false;

                if (flag == false)
                {
                    double[,] sp = new double[size, 7];
                    int row = 0, col = 0;
                    double Temp = 0;
                    Boolean flag2 = false;
                    for (int i = 1; i < Table.GetLength(0); i++)
                    {
                        // The first row at or above Value1 is interpolated against its predecessor
                        // with temperature as X. Then i is advanced, and Temp records that
                        // temperature so other rows at the same temperature are also collected.
                        if (Table[i, WaterTable.WaterIndex.SHVIndex["T"]] >= userInputs.Value1 && flag2 == false)
                        {
                            foreach (var item in WaterTable.WaterIndex.SHVIndex)
                            {
                                double ups = Table[i, item.Value];
                                double dps = Table[i - 1, item.Value];
                                double numers = ups - dps;

                                double upsk = Table[i, WaterTable.WaterIndex.SHVIndex["T"]];
                                double dpsk = Table[i - 1, WaterTable.WaterIndex.SHVIndex["T"]];
                                double denomsk = upsk - dpsk;

                                double SOutput = numers / denomsk * (userInputs.Value1 - dpsk) + dps;

                                sp[row, col] = SOutput;
                                col++;
                            }
                            Temp = Table[i, WaterTable.WaterIndex.SHVIndex["T"]];
                            i++;
                            row++;
                            col = 0;
                            flag2 = true;
                        }
                        if (Table[i, WaterTable.WaterIndex.SHVIndex["T"]] == Temp)
                        {
                            foreach (var item in WaterTable.WaterIndex.SHVIndex)
                            {
                                double ups = Table[i, item.Value];
                                double dps = Table[i - 1, item.Value];
                                double numers = ups - dps;

                                double upsk = Table[i, WaterTable.WaterIndex.SHVIndex["T"]];
                                double dpsk = Table[i - 1, WaterTable.WaterIndex.SHVIndex["T"]];
                                double denomsk = upsk - dpsk;

                                double SOutput = numers / denomsk * (userInputs.Value1 - dpsk) + dps;

                                sp[row, col] = SOutput;
                                col++;
                            }
                            row++;
                            col = 0;
                        }
                    }

                    for (int i = 0; i < sp.GetLength(0); i++)
                    {
                        // Keeps only candidates whose interpolated T equals Value1 exactly. It
                        // stores each candidate's distance in s from Value2 together with its row
                        // in sp.
                        if (sp[i, WaterTable.WaterIndex.SHVIndex["T"]] == userInputs.Value1)
                        {
                            sxk[rowk, 0] = Math.Abs(sp[i, WaterTable.WaterIndex.SHVIndex["s"]] - userInputs.Value2);
                            sxk[rowk, 1] = i;
                            rowk++;
                            flag = true;
                        }
                    }
                    if (flag == true)
                    {
                        // Sorts sxk in place. Rows left unused get the largest distance and sort to
                        // the end, so the nearest candidate, an exact entropy match included, is first.
                        for (int i = rowk; i < size; i++) sxk[i, 0] = double.MaxValue;
                        double[,] organizedArray = BubbleSort(sxk);

                        int index = Convert.ToInt32(organizedArray[0, 1]);
                        for (int j = 0; j < 7; j++)
                        {
                            OutputProperties[j] = sp[index, j];
                        }
                    }
                }
            } // OutputSHVTs
        } // SuperHeatedVapor
    } // TableMethods
} // TableMethods
