// Java side, standing in for java.lang's exceptions: thrown as .NET exceptions inside the Java side
// and surfaced to .NET as their managed peers (see JavaVM.Surface).
namespace java.lang {

	public class Throwable : System.Exception {
		public Throwable (string? message) : base (message) {}
		public string? getMessage () => Message;
	}

	public class Exception : Throwable {
		public Exception (string? message) : base (message) {}
	}

	public class RuntimeException : Exception {
		public RuntimeException (string? message) : base (message) {}
	}

	public class IllegalArgumentException : RuntimeException {
		public IllegalArgumentException (string? message) : base (message) {}
	}

	public class IllegalStateException : RuntimeException {
		public IllegalStateException (string? message) : base (message) {}
	}

	public class IndexOutOfBoundsException : RuntimeException {
		public IndexOutOfBoundsException (string? message) : base (message) {}
	}
}
