using System.IO;
using System.Net;
using System.Xml;

namespace Wellario.EMSX.EMSXSmartUpdater
{
    /// <summary>
    /// 下载远程 XML 文档 (更新清单).
    /// </summary>
    public class Downloader4RemoteXMLDocument
    {
        /// <summary>
        /// 取得 url 处的 XML 文档.
        /// </summary>
        public XmlDocument Download(string url)
        {
            XmlDocument doc = new XmlDocument();
            using (WebClient client = new WebClient())
            {
                doc.Load(new MemoryStream(client.DownloadData(url)));
            }
            return doc;
        }
    }
}
