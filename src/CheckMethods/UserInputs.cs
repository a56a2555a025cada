namespace CheckMethods
{
    /// <summary>
    /// Classe que guarda os valores definidos pelo utilizador: o estado da água,
    /// a função escolhida e os dois valores de entrada.
    /// </summary>
    public class UserInputs // UserInputs
    {
        /// <summary>
        /// These state and function strings are compared exactly, character by character. The code
        /// reads Function[13] and Function[16], so it must be at least 17 characters long.
        /// </summary>
        public string WaterState = "";
        public string Function = "";
        public double Value1 = 0;
        public double Value2 = 0;

        /// <summary>
        /// Construtor que guarda o estado da água, a função escolhida e os dois valores inseridos.
        /// </summary>
        /// <param name="WaterState"></param>
        /// <param name="Function"></param>
        /// <param name="UserInput1"></param>
        /// <param name="UserInput2"></param>
        public UserInputs(string WaterState, string Function, double UserInput1, double UserInput2)
        {
            this.WaterState = WaterState;
            this.Function = Function;
            this.Value1 = UserInput1;
            this.Value2 = UserInput2;
        }
    }
}
