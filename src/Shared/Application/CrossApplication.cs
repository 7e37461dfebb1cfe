namespace ElriNo.Shared.Application
{
	/// <summary>
	/// The application as the shared pages see it.
	/// </summary>
	public interface ICrossApplication
	{
	}

	public class CrossApplication : ICrossApplication
	{
		/// <summary>
		/// The one instance that the program creates.
		/// </summary>
		public static readonly ICrossApplication instance = new CrossApplication();
	}
}
