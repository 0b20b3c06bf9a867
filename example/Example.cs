/*
 * Prints an INI section built from the argument pairs after the first two, then shows a form whose
 * progress bar takes its value and message from those first two arguments.
 */
using System;
using System.Windows.Forms;

namespace MAMECompiler64
{
    static class Example
    {
        [STAThread]
        static void Main(string[] args)
        {
            IniSectionNode section = new IniSectionNode(new string[] { "; written by the example" }, "Settings");
            // An unpaired last argument is skipped, so five arguments give exactly one key.
            for (int i = 2; i + 1 < args.Length; i += 2)
                section.KeyDictionary[args[i]] = new IniKeyNode(args[i], args[i + 1]);
            Console.WriteLine(section);

            Application.EnableVisualStyles();
            Form form = new Form();
            form.Controls.Add(new TextProgressBar { Value = int.Parse(args[0]), Message = args[1], Dock = DockStyle.Top });
            Application.Run(form);
        }
    }
}
