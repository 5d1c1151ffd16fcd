/*
 * Names four download states: one in progress and three ways it ends.
 */
namespace AutoUpdater {
	public enum DownloadStatus {
		Downloading,
		Completed,
		Failed,
		Canceled
	}
}
