/*
 * Displays computed water properties to the user. PrintOutput rounds the result array, then picks
 * one message layout by comparing WaterState against fixed state names, and shows it in a
 * MessageBox. The saturated layouts read slots through the SLIndex or SVIndex column map, while
 * the mixture and superheated layouts use fixed positions 0 to 6. So the array must follow the
 * layout of the class that filled it.
 */
using System.Windows.Forms;

namespace Print
{
    public static class Printoutput
    {
        /// <summary>
        /// Rounds each element to 6 decimals in place and returns the same array, so the caller's
        /// array changes too; for example 1.23456789 becomes 1.234568.
        /// </summary>
        private static double[] Round(double[] output) // Round
        {
            for (int i = 0; i < output.Length; i++) output[i] = Math.Round(output[i], 6);
            return output;
        }

        /// <summary>
        /// Invocar o método dependendo do function que o utilizador inseriu.
        /// </summary>
        /// <param name="userInputs"></param>
        /// <param name="output"></param>
        public static void PrintOutput(CheckMethods.UserInputs userInputs, double[] output)
        {
            output = Round(output);
            // States match only by exact, case-sensitive string equality, and a state matching
            // none of the five names shows no message.
            if (userInputs.WaterState == "Compressed Liquid")
            {
                // The CL and SHV layouts follow SHVIndex order (p, T, r, v, u, h, s). Slot 2 is
                // printed as the density ro, slot 3 as the specific volume v.
                MessageBox.Show(
                    $"p = {output[TableMethods.WaterTable.WaterIndex.CLIndex["p"]]}MPa,\nT = {output[TableMethods.WaterTable.WaterIndex.CLIndex["T"]]}°C,\nro = {output[2]}kg/m3," +
                    $"\nv = {output[3]}m3/kg,\nu =  {output[4]}kJ/kg,\nh =  {output[5]}kJ/kg\ns = {output[6]}kJ/kgK"
                    );
            }
            if (userInputs.WaterState == "Saturated Liquid")
            {
                // Slots come from SLIndex, so output needs at least 11 elements, because sl is
                // read at index 10.
                MessageBox.Show(
                    $"p = {output[TableMethods.WaterTable.WaterIndex.SLIndex["p"]]}MPa;\nT = {output[TableMethods.WaterTable.WaterIndex.SLIndex["T"]]}°C;"
                    + $"\nvl = {output[TableMethods.WaterTable.WaterIndex.SLIndex["vl"]]}m3/kg;\nul = {output[TableMethods.WaterTable.WaterIndex.SLIndex["ul"]]}kJ/kg;"
                    + $"\nhl = {output[TableMethods.WaterTable.WaterIndex.SLIndex["hl"]]}kJ/kg;\nsl = {output[TableMethods.WaterTable.WaterIndex.SLIndex["sl"]]}kJ/kgK");
            }
            if (userInputs.WaterState == "Saturated Vapor")
            {
                // SVIndex reads sv at index 11, so output needs at least 12 elements.
                MessageBox.Show(
                    $"p = {output[TableMethods.WaterTable.WaterIndex.SVIndex["p"]]}MPa;\nT = {output[TableMethods.WaterTable.WaterIndex.SVIndex["T"]]}°C;\nvv = {output[TableMethods.WaterTable.WaterIndex.SVIndex["vv"]]}m3/kg;" +
                    $"\nuv = {output[TableMethods.WaterTable.WaterIndex.SVIndex["uv"]]}kJ/kg;\nhv = {output[TableMethods.WaterTable.WaterIndex.SVIndex["hv"]]}kJ/kg;" +
                    $"\nsv = {output[TableMethods.WaterTable.WaterIndex.SVIndex["sv"]]}kJ/kgK");
            }
            // Slots 0 to 5 hold p, T, v, u, h and s, and slot 6 holds the quality x, which has no
            // unit.
            if (userInputs.WaterState == "Liquid-Vapor Mixture")
                MessageBox.Show(
                $"p = {output[0]}MPa,\n T = {output[1]}°C,\nv = {output[2]}m3/kg,\nu = {output[3]}kJ/kg,\nh =  {output[4]}kJ/kg,\ns = {output[5]}kJ/kgK," +
                $"\nx = {output[6]}");

            if (userInputs.WaterState == "SuperHeated Vapor")
                MessageBox.Show(
                    $"p = {output[0]}MPa,\nT = {output[1]}°C,\nro = {output[2]}kg/m3,\nv = {output[3]}m3/kg,\nu =  {output[4]}kJ/kg,\nh =  {output[5]}kJ/kg\ns = {output[6]}kJ/kgK");
        } //PrintOutput
    } // Printoutput
} // Print
