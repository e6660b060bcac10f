/*
 * Runs the hero form as the application's main window and message loop.
 */
using System;
using System.Windows.Forms;

namespace OverwatchHeroes {
    static class Program {
        [STAThread]
        static void Main() {
            Application.Run(new OverwatchHeroesForm());
        }
    }
}
