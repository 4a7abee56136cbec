/*
 * Reads a version 2 file given on the command line, converts it with CConvert2to4 and saves the
 * version 4 result. It returns 2 when arguments are short, 1 when reading or writing fails and 0
 * after printing the output path.
 */
using System;
using System.Collections.Generic;

// Converts one version 2 file into a version 4 file.
class Program
{
	static int Main(string[] args)
	{
		// All eight positional arguments are required. Indexes 2 to 5 go straight to the
		// converter.
		if (args.Length < 8)
		{
			Console.Error.WriteLine("usage: Example <ver2 file> <ver4 file> <type> <jobName> <company> <stationType> <projectPhase> <buildFormType>");
			Console.Error.WriteLine("  buildFormType: 1 fill, 2 excavation, anything else その他");
			return 2;
		}

		TSFormControlData data = new TSFormControlData();
		if (!data.ReadXML(args[0]))
		{
			Console.Error.WriteLine("cannot read " + args[0]);
			return 1;
		}

		// Every alignment the file refers to gets the same project phase, args[6].
		Dictionary<string, string> phases = new Dictionary<string, string>();
		foreach (string align in data._refAlignment)
			phases[align] = args[6];

		int formType;
		// A non-numeric argument leaves formType at 0, which the usage line counts under "anything
		// else".
		int.TryParse(args[7], out formType);
		Dictionary<BuildForm, int> forms = new Dictionary<BuildForm, int>();
		foreach (XSection xs in data._XSections)
			foreach (BuildForm bf in xs._BuildForms)
				forms[bf] = formType;

		// The converter takes the read model plus both maps, so each build form is labelled by the
		// same formType.
		TotalStation4.CTSFormControlData ver4 = new CConvert2to4(data, args[2], args[3], args[4], args[5], phases, forms).Convert();
		if (!ver4.SaveXML(args[1]))
		{
			Console.Error.WriteLine("cannot write " + args[1]);
			return 1;
		}
		Console.WriteLine(args[1]);
		return 0;
	}
}
