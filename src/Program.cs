namespace SensorCalibrator
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            
            // Applies the project's visual-style, text-rendering and DPI settings; it must run
            // before the first form is created.
            ApplicationConfiguration.Initialize();
            Application.Run(new Home());
        }
    }
}
