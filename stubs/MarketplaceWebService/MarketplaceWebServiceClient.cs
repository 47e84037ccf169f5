// Replacement for the Amazon MWS client library (not served by any registry): a client that keeps
// the submitted feeds in a folder on this machine (MarketplaceWebServiceConfig.FeedsFolder) and
// processes each one from its content: each status request moves it one step (_SUBMITTED_ ->
// _IN_PROGRESS_ -> _DONE_), and the processing report counts the messages of the feed and gives
// an error for each malformed one.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using MarketplaceWebService.Model;

namespace MarketplaceWebService
{
    public class MarketplaceWebServiceClient
    {
        private static readonly object _sync = new object();
        private static readonly string[] _operationTypes = { "Update", "Delete", "PartialUpdate" };

        private readonly MarketplaceWebServiceConfig _config;

        /// <summary>
        /// The access key and the secret key are ignored in this stub, and no request leaves the
        /// machine; the real client signs every request it sends to the Amazon MWS endpoint with
        /// them.
        /// </summary>
        public MarketplaceWebServiceClient(string awsAccessKeyId, string awsSecretAccessKey, MarketplaceWebServiceConfig config)
        {
            _config = config ?? new MarketplaceWebServiceConfig();
        }

        /// <summary>Base64 MD5 of the stream from its position to its end (the stream is left at its end).</summary>
        public static string CalculateContentMD5(Stream content)
        {
            using (var md5 = MD5.Create())
            {
                return Convert.ToBase64String(md5.ComputeHash(content));
            }
        }

        /// <summary>
        /// The feed is stored in FeedsFolder rather than sent to Amazon, and its ID is made here,
        /// one above the largest stored ID: an empty folder gives 50001, and a folder whose largest
        /// ID is 50007 gives 50008. Amazon assigns its own IDs.
        /// </summary>
        public SubmitFeedResponse SubmitFeed(SubmitFeedRequest request)
        {
            var requestId = Guid.NewGuid().ToString();
            if (request == null || request.FeedContent == null)
                throw Error("FeedContent is required", 400, "MissingParameter", requestId);
            if (string.IsNullOrEmpty(request.FeedType))
                throw Error("FeedType is required", 400, "MissingParameter", requestId);

            byte[] content;
            using (var ms = new MemoryStream())
            {
                request.FeedContent.CopyTo(ms);
                content = ms.ToArray();
            }
            if (!string.IsNullOrEmpty(request.ContentMD5))
            {
                using (var md5 = MD5.Create())
                {
                    if (Convert.ToBase64String(md5.ComputeHash(content)) != request.ContentMD5)
                        throw Error("the Content-MD5 HTTP header you passed for your feed did not match the Content-MD5 we calculated for your feed", 400, "ContentMD5DoesNotMatch", requestId);
                }
            }

            FeedSubmissionInfo info;
            lock (_sync)
            {
                var folder = Directory.CreateDirectory(_config.FeedsFolder);
                long next = folder.GetFiles("*.info.xml")
                                  .Select(f => long.Parse(f.Name.Substring(0, f.Name.IndexOf('.')), CultureInfo.InvariantCulture))
                                  .DefaultIfEmpty(50000L).Max() + 1;
                info = new FeedSubmissionInfo
                {
                    FeedSubmissionId = next.ToString(CultureInfo.InvariantCulture),
                    FeedType = request.FeedType,
                    SubmittedDate = DateTime.UtcNow,
                    FeedProcessingStatus = "_SUBMITTED_"
                };
                File.WriteAllBytes(FeedPath(info.FeedSubmissionId, "feed"), content);
                SaveInfo(info, request.Merchant);
            }

            return new SubmitFeedResponse
            {
                SubmitFeedResult = new SubmitFeedResult { FeedSubmissionInfo = info },
                ResponseMetadata = new ResponseMetadata { RequestId = requestId }
            };
        }

        /// <summary>
        /// Each status request moves a feed one step on, as Amazon does over time: _SUBMITTED_ to
        /// _IN_PROGRESS_, then _IN_PROGRESS_ to _DONE_ with its processing report.
        /// </summary>
        public GetFeedSubmissionListResponse GetFeedSubmissionList(GetFeedSubmissionListRequest request)
        {
            var requestId = Guid.NewGuid().ToString();
            var result = new GetFeedSubmissionListResult();
            lock (_sync)
            {
                // Only FeedSubmissionIdList is read from the request, and without it every stored
                // feed is listed. Amazon's service also applies the request's type, status, date
                // and MaxCount filters and pages long lists with a NextToken.
                IEnumerable<string> ids = request != null && request.FeedSubmissionIdList != null && request.FeedSubmissionIdList.Id.Count > 0
                    ? request.FeedSubmissionIdList.Id
                    : Directory.Exists(_config.FeedsFolder)
                        ? Directory.GetFiles(_config.FeedsFolder, "*.info.xml").Select(f => Path.GetFileName(f).Split('.')[0])
                        : Enumerable.Empty<string>();
                foreach (var id in ids)
                {
                    if (!File.Exists(FeedPath(id, "info"))) continue;
                    var info = LoadInfo(id);
                    if (info.FeedProcessingStatus == "_SUBMITTED_")
                    {
                        info.StartedProcessingDate = DateTime.UtcNow;
                        info.FeedProcessingStatus = "_IN_PROGRESS_";
                        SaveInfo(info, LoadMerchant(id));
                    }
                    else if (info.FeedProcessingStatus == "_IN_PROGRESS_")
                    {
                        var report = BuildProcessingReport(File.ReadAllBytes(FeedPath(id, "feed")), LoadMerchant(id));
                        File.WriteAllText(FeedPath(id, "report"), report, new UTF8Encoding(false));
                        info.CompletedProcessingDate = DateTime.UtcNow;
                        info.FeedProcessingStatus = "_DONE_";
                        SaveInfo(info, LoadMerchant(id));
                    }
                    result.FeedSubmissionInfo.Add(info);
                }
            }
            return new GetFeedSubmissionListResponse
            {
                GetFeedSubmissionListResult = result,
                ResponseMetadata = new ResponseMetadata { RequestId = requestId }
            };
        }

        /// <summary>Writes the processing report of a processed feed into request.FeedSubmissionResult.</summary>
        public GetFeedSubmissionResultResponse GetFeedSubmissionResult(GetFeedSubmissionResultRequest request)
        {
            var requestId = Guid.NewGuid().ToString();
            if (request == null || string.IsNullOrEmpty(request.FeedSubmissionId) || !File.Exists(FeedPath(request.FeedSubmissionId, "info")))
                throw Error("Invalid FeedSubmissionId", 400, "InvalidParameterValue", requestId);
            byte[] report;
            lock (_sync)
            {
                if (!File.Exists(FeedPath(request.FeedSubmissionId, "report")))
                    throw Error("Feed Submission Result is not ready for Feed " + request.FeedSubmissionId, 400, "FeedProcessingResultNotReady", requestId);
                report = File.ReadAllBytes(FeedPath(request.FeedSubmissionId, "report"));
            }
            if (request.FeedSubmissionResult != null)
                request.FeedSubmissionResult.Write(report, 0, report.Length);
            using (var md5 = MD5.Create())
            {
                return new GetFeedSubmissionResultResponse
                {
                    ContentMD5 = Convert.ToBase64String(md5.ComputeHash(report)),
                    ResponseMetadata = new ResponseMetadata { RequestId = requestId }
                };
            }
        }

        /// <summary>
        /// The processing report of a feed: every Message is counted; one that lacks a numeric unique
        /// MessageID, has an unknown OperationType, lacks the element of the envelope's MessageType or
        /// its SKU, or (on Update) the data its type needs, is an error. A feed that is not an
        /// AmazonEnvelope gives one error and no message processed.
        /// </summary>
        public static string BuildProcessingReport(byte[] feed, string merchant)
        {
            // Amazon checks a feed against its XML schemas and its catalogue, so a feed that
            // passes these few rules may still be rejected there.
            var results = new List<XElement>();
            int processed = 0, withError = 0;
            XDocument doc = null;
            try
            {
                using (var ms = new MemoryStream(feed))
                    doc = XDocument.Load(ms);
            }
            catch (XmlException ex)
            {
                results.Add(Result("0", 5001, "XML Parsing Error at Line " + ex.LineNumber + ", Column " + ex.LinePosition + ": " + ex.Message, null));
                withError = 1;
            }

            if (doc != null)
            {
                var envelope = doc.Root;
                if (envelope.Name.LocalName != "AmazonEnvelope")
                {
                    results.Add(Result("0", 5001, "The root element of the feed must be AmazonEnvelope", null));
                    withError = 1;
                }
                else
                {
                    var messageType = (string)envelope.Element("MessageType");
                    var seen = new HashSet<string>();
                    foreach (var message in envelope.Elements("Message"))
                    {
                        processed++;
                        var id = ((string)message.Element("MessageID") ?? string.Empty).Trim();
                        var body = string.IsNullOrEmpty(messageType) ? null : message.Element(messageType);
                        var sku = body == null ? null : ((string)body.Element("SKU") ?? string.Empty).Trim();
                        var error = CheckMessage(message, id, seen, messageType, body, sku);
                        if (error != null)
                        {
                            withError++;
                            results.Add(Result(id, 8560, error, sku));
                        }
                    }
                }
            }

            var report = new XDocument(new XDeclaration("1.0", "UTF-8", null),
                new XElement("AmazonEnvelope",
                    new XElement("Header",
                        new XElement("DocumentVersion", "1.02"),
                        new XElement("MerchantIdentifier", merchant ?? string.Empty)),
                    new XElement("MessageType", "ProcessingReport"),
                    new XElement("Message",
                        new XElement("MessageID", "1"),
                        new XElement("ProcessingReport",
                            new XElement("StatusCode", "Complete"),
                            new XElement("ProcessingSummary",
                                new XElement("MessagesProcessed", processed),
                                new XElement("MessagesSuccessful", processed - Math.Min(processed, withError)),
                                new XElement("MessagesWithError", withError),
                                new XElement("MessagesWithWarning", 0)),
                            results))));
            using (var sw = new Utf8StringWriter())
            {
                report.Save(sw);
                return sw.ToString();
            }
        }

        private static string CheckMessage(XElement message, string id, HashSet<string> seen, string messageType, XElement body, string sku)
        {
            long n;
            if (!long.TryParse(id, NumberStyles.None, CultureInfo.InvariantCulture, out n) || n < 1)
                return "MessageID '" + id + "' is not a positive integer";
            if (!seen.Add(id))
                return "MessageID " + id + " is used by more than one message";
            var operation = ((string)message.Element("OperationType") ?? "Update").Trim();
            if (!_operationTypes.Contains(operation))
                return "Unknown OperationType '" + operation + "'";
            if (body == null)
                return "The message has no " + messageType + " element";
            if (string.IsNullOrEmpty(sku))
                return "The " + messageType + " element has no SKU";
            if (operation == "Delete")
                return null;
            switch (messageType)
            {
                case "Price":
                    decimal price;
                    var standard = body.Element("StandardPrice");
                    if (standard == null || !decimal.TryParse(standard.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out price) || price <= 0)
                        return "StandardPrice is missing or not a positive amount";
                    if (string.IsNullOrEmpty((string)standard.Attribute("currency")))
                        return "StandardPrice has no currency";
                    break;
                case "Inventory":
                    int quantity;
                    var q = body.Element("Quantity");
                    var a = body.Element("Available");
                    if (q == null && a == null && body.Element("Lookup") == null)
                        return "Inventory needs Quantity, Available or Lookup";
                    if (q != null && (!int.TryParse(q.Value, NumberStyles.None, CultureInfo.InvariantCulture, out quantity)))
                        return "Quantity '" + q.Value + "' is not a non-negative integer";
                    break;
                case "ProductImage":
                    if (body.Element("ImageType") == null || string.IsNullOrEmpty((string)body.Element("ImageLocation")))
                        return "ProductImage needs ImageType and ImageLocation";
                    break;
                case "Product":
                    if (body.Element("DescriptionData") == null || string.IsNullOrEmpty((string)body.Element("DescriptionData").Element("Title")))
                        return "Product needs DescriptionData with a Title";
                    break;
            }
            return null;
        }

        private static XElement Result(string messageId, int code, string description, string sku)
        {
            return new XElement("Result",
                new XElement("MessageID", messageId),
                new XElement("ResultCode", "Error"),
                new XElement("ResultMessageCode", code),
                new XElement("ResultDescription", description),
                sku == null ? null : new XElement("AdditionalInfo", new XElement("SKU", sku)));
        }

        private string FeedPath(string id, string kind)
        {
            return Path.Combine(_config.FeedsFolder, id + "." + kind + ".xml");
        }

        private void SaveInfo(FeedSubmissionInfo info, string merchant)
        {
            new XElement("FeedSubmissionInfo",
                new XElement("Merchant", merchant ?? string.Empty),
                new XElement("FeedSubmissionId", info.FeedSubmissionId),
                new XElement("FeedType", info.FeedType),
                new XElement("FeedProcessingStatus", info.FeedProcessingStatus),
                new XElement("SubmittedDate", info.SubmittedDate),
                info.StartedProcessingDate == null ? null : new XElement("StartedProcessingDate", info.StartedProcessingDate),
                info.CompletedProcessingDate == null ? null : new XElement("CompletedProcessingDate", info.CompletedProcessingDate))
                .Save(FeedPath(info.FeedSubmissionId, "info"));
        }

        private FeedSubmissionInfo LoadInfo(string id)
        {
            var x = XElement.Load(FeedPath(id, "info"));
            return new FeedSubmissionInfo
            {
                FeedSubmissionId = (string)x.Element("FeedSubmissionId"),
                FeedType = (string)x.Element("FeedType"),
                FeedProcessingStatus = (string)x.Element("FeedProcessingStatus"),
                SubmittedDate = (DateTime?)x.Element("SubmittedDate"),
                StartedProcessingDate = (DateTime?)x.Element("StartedProcessingDate"),
                CompletedProcessingDate = (DateTime?)x.Element("CompletedProcessingDate")
            };
        }

        private string LoadMerchant(string id)
        {
            return (string)XElement.Load(FeedPath(id, "info")).Element("Merchant");
        }

        private static MarketplaceWebServiceException Error(string message, int status, string code, string requestId)
        {
            var xml = new XElement("ErrorResponse",
                new XElement("Error", new XElement("Type", "Sender"), new XElement("Code", code), new XElement("Message", message)),
                new XElement("RequestID", requestId)).ToString();
            return new MarketplaceWebServiceException(message, status, code, "Sender", requestId, xml);
        }

        private sealed class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding { get { return Encoding.UTF8; } }
        }
    }
}
