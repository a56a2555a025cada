namespace WinFormsApp1
{
    internal static class Program
    {
        /// <summary>
        /// Ponto de entrada do programa: abre a janela principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
