namespace MeWiG
{
	/// <summary>
	/// What the main window asks of a video encoder: its command line part for a pass and its
	/// bitrate.
	/// </summary>
	public interface VideoEncoderInterface
	{
		string getEncodingString(int pass);
		int getBitrate();
		void setBitrate(int newRate, bool updateGui);
	}
}
