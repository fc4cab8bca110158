// The start: `dotnet run --project player [-- --level N --size WxH]`, then commands on standard input.
using System;
using System.Globalization;

namespace ConsolePlayer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int level = 0, width = 1024, height = 768;
			// The bound i + 1 < args.Length skips a final flag that has no value.
			for (int i = 0; i + 1 < args.Length; i++)
			{
				if (args[i] == "--level")
				{
					level = int.Parse(args[++i], CultureInfo.InvariantCulture);
				}
				else if (args[i] == "--size")
				{
					// "800X600" becomes width 800, height 600; a value without x throws out of
					// Main.
					string[] wh = args[++i].ToLowerInvariant().Split('x');
					width = int.Parse(wh[0], CultureInfo.InvariantCulture);
					height = int.Parse(wh[1], CultureInfo.InvariantCulture);
				}
			}
			Runner runner = new Runner(Console.Out, width, height);
			runner.LoadLevel(level);
			runner.Frame();
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				try
				{
					// A failing command is printed and the loop goes on; only quit or end of input
					// stops it.
					if (!runner.Command(line)) break;
				}
				catch (Exception e)
				{
					Console.Out.WriteLine("error: " + e);
				}
			}
			return 0;
		}
	}
}
