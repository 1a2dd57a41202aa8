using System;
using FluentFTP;

namespace VideoInSelect
{
    /// <summary>
    /// Moves files to and from the card's FTP server (anonymous, port 21). A card that does not
    /// answer, or a transfer that fails, gives FtpStatus.Failed.
    /// </summary>
    class FtpUtils
    {
        public static FtpStatus Upload(string cardIP, string localPath, string remoteFile)
        {
            return transfer(cardIP, client => client.UploadFile(localPath, remoteFile));
        }

        public static FtpStatus Download(string cardIP, string localPath, string remoteFile)
        {
            return transfer(cardIP, client => client.DownloadFile(localPath, remoteFile));
        }

        private static FtpStatus transfer(string cardIP, Func<FtpClient, FtpStatus> action)
        {
            try
            {
                using (FtpClient client = new FtpClient(cardIP))
                {
                    client.Connect();
                    return action(client);
                }
            }
            catch (Exception)
            {
                return FtpStatus.Failed;
            }
        }
    }
}
