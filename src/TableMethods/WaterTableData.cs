using System.Globalization;

namespace TableMethods
{
    /// <summary>
    /// A outra metade da WaterTable: as tabelas da água, lidas uma vez dos ficheiros .txt que a build
    /// copia para a pasta do programa. Cada linha é uma linha da tabela, com as colunas separadas por tabs.
    /// </summary>
    public static partial class WaterTable
    {
        /// <summary>
        /// Saturation table, rising p and T: p, T, vl, vv, ul, uv, uv-ul, hl, hv, hv-hl, sl, sv.
        /// </summary>
        public static double[,] SWTable = Read("SWTable.txt");
        /// <summary>
        /// Superheated vapour, blocks of rising pressure, each starting with its saturated-vapour row.
        /// </summary>
        public static double[,] SHVTable = Read("SHVTable.txt");
        /// <summary>
        /// Compressed liquid, blocks of rising pressure, each ending with its saturated-liquid row.
        /// </summary>
        public static double[,] CLTable = Read("CLTable.txt");

        private static double[,] Read(string fileName)
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName));
            double[,] table = new double[lines.Length, lines[0].Split('\t').Length];
            for (int i = 0; i < table.GetLength(0); i++)
            {
                string[] cells = lines[i].Split('\t');
                for (int j = 0; j < table.GetLength(1); j++) table[i, j] = double.Parse(cells[j], CultureInfo.InvariantCulture);
            }
            return table;
        }
    }
}
