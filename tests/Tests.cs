/*
 * Checks that three empty, attribute-tagged types convert to GLib types with the expected names,
 * printing each mismatch and a tally.
 */
namespace AppIndicator {
	using System;

	[ApplicationIndicator]
	class TestIndicator : GLib.Object {
	}

	[Category]
	enum TestCategory {
	}

	[Status]
	enum TestStatus {
	}

	class Tests {
		static int passed, failed;

		static void Check(Type type, string expected) {
			string actual;
			try {
				actual = ((GLib.GType) type).ToString();
			} catch (Exception e) {
				actual = e.ToString();
			}
			if (actual == expected) {
				passed++;
			} else {
				failed++;
				Console.WriteLine("FAIL {0}: expected {1}, got {2}", type.Name, expected, actual);
			}
		}

		static int Main() {
			Check(typeof (TestIndicator), "AppIndicator");
			Check(typeof (TestCategory), "AppIndicatorCategory");
			Check(typeof (TestStatus), "AppIndicatorStatus");
			Console.WriteLine("{0} passed, {1} failed", passed, failed);
			// Exit code 1 if any check failed.
			return failed == 0 ? 0 : 1;
		}
	}
}
