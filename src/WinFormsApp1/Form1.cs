namespace WinFormsApp1
{
    /// <summary>
    /// Janela principal: o utilizador escolhe o estado da água e a função, insere os valores e calcula.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// The function strings that each state's code compares, spelt exactly as it compares them.
        /// </summary>
        private static readonly Dictionary<string, string[]> Functions = new Dictionary<string, string[]>
        {
            {"Compressed Liquid", new[] {"OUTPUT=f(Sat.p, T)", "OUTPUT=f(Sat.p, s)"}},
            {"Saturated Liquid", new[] {"OUTPUT=f(Sat.p)", "OUTPUT=f(Sat.T)"}},
            {"Saturated Vapor", new[] {"OUTPUT=f(Sat.p)", "OUTPUT=f(Sat.T)"}},
            {"Liquid-Vapor Mixture", new[] {"OUTPUT=f(Sat.p, v)", "OUTPUT=f(Sat.p, u)", "OUTPUT=f(Sat.p, h)", "OUTPUT=f(Sat.p, s)",
                "OUTPUT=f(Sat.T, v)", "OUTPUT=f(Sat.T, u)", "OUTPUT=f(Sat.T, h)", "OUTPUT=f(Sat.T, s)"}},
            {"SuperHeated Vapor", new[] {"OUTPUT=f(Sat.p, T)", "OUTPUT=f(Sat.p, s)", "OUTPUT=f(T, s)"}}
        };

        public Form1()
        {
            InitializeComponent();
            comboBoxState.Items.AddRange(Functions.Keys.ToArray());
            comboBoxState.SelectedIndex = 0;
        }

        private void comboBoxState_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxFunction.Items.Clear();
            comboBoxFunction.Items.AddRange(Functions[comboBoxState.Text]);
            comboBoxFunction.SelectedIndex = 0;
        }

        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            string state = comboBoxState.Text;
            // The saturated functions take one value, so Value 2 may stay empty there.
            if (!double.TryParse(textBoxValue1.Text, out double value1) || !double.TryParse(textBoxValue2.Text, out double value2) && !state.StartsWith("Saturated"))
            {
                MessageBox.Show("Type a number in each value box that the function needs.");
                return;
            }
            CheckMethods.UserInputs userInputs = new CheckMethods.UserInputs(state, comboBoxFunction.Text, value1, value2);
            double[] output = state switch
            {
                "Compressed Liquid" => new TableMethods.TableMethods.CompressedLiquid(userInputs).OutputProperties,
                "Liquid-Vapor Mixture" => new TableMethods.TableMethods.LiquidVaporMixture(userInputs).OutputProperties,
                "SuperHeated Vapor" => new TableMethods.TableMethods.SuperHeatedVapor(userInputs).OutputProperties,
                _ => new TableMethods.TableMethods.SaturatedWater(userInputs).OutputProperties
            };
            Print.Printoutput.PrintOutput(userInputs, output);
        }
    }
}
