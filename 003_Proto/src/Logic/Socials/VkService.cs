/*
 * Posts to a VK wall through plain HTTP calls to the VK method API, using the token held by the
 * authenticator. A text share is a single wall.post. An image share first asks for an upload
 * server, uploads the bytes as multipart form data, saves the uploaded photo, and then posts with
 * the photo attached. Both HTTP helpers log any exception and return null, and the callers check
 * for null so a failed step ends the share with false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using EvdeRen.Data.Common;
using EvdeRen.Logic.Serialization;
using Newtonsoft.Json;

namespace Logic.Socials
{
	public class VkService : IVkService
	{
		private readonly ISocialAuthenticator _authenticator;
		private readonly IUrlEncoder _urlEncoder;
		private readonly IJsonSerializer _jsonSerializer;
		private readonly ILogger _logger;

		public VkService(IVkAuthenticator authenticator, IUrlEncoder urlEncoder, IJsonSerializer jsonSerializer, ILogger logger)
		{
			_authenticator = authenticator;
			_urlEncoder = urlEncoder;
			_jsonSerializer = jsonSerializer;
			_logger = logger;
		}

		public bool IsAuthenticated()
		{
			// True only while a stored account exists and reports itself not expired.
			return _authenticator.Account != null && !_authenticator.Account.Expired;
		}

		public void Authenticate(Action<bool> onComplete)
		{
			_authenticator.Authenticate(onComplete);
		}

		public bool TryShare(string text, string link)
		{
			// The text is encoded here because CallMethod joins keys and values into the query
			// string as they are; the link and token go in unencoded.
			text = _urlEncoder.Encode(text, Encoding.UTF8);

			// With no stored account an empty token is sent and the call still goes out.
			string token = _authenticator.Account != null ? _authenticator.Account.Token : "";
			var parameters = new Dictionary<string, object> { { "message", text }, { "attachments", link }, { "access_token", token } };
			string response = CallMethod("wall.post", parameters);
			// True means a response body arrived; the body itself is not inspected.
			return response != null;
		}

		public bool TryShare(string text, string link, byte[] image)
		{
			text = UrlEncoder.UrlEncode(text, Encoding.UTF8);

			string token = _authenticator.Account != null ? _authenticator.Account.Token : "";
			var parameters = new Dictionary<string, object> { { "access_token", token } };
			string response = CallMethod("photos.getWallUploadServer", parameters);
			if (response == null)
				return false;
			// The upload URL comes from the "response" field of the JSON reply, and a reply
			// without that field stops the share.
			var uploadServerResult = _jsonSerializer.DeserializeObject<VkResult<GetWallUploadServerResponse>>(response);
			if (uploadServerResult == null || uploadServerResult.Response == null)
				return false;

			response = CallUploadImageMethod(uploadServerResult.Response.UploadUrl, image);
			if (response == null)
				return false;
			var imageResult = _jsonSerializer.DeserializeObject<UploadImageResult>(response);
			if (imageResult == null)
				return false;

			parameters = new Dictionary<string, object> { { "photo", imageResult.Photo }, { "server", imageResult.Server }, { "hash", imageResult.Hash }, { "access_token", token } };
			response = CallMethod("photos.saveWallPhoto", parameters);
			var saveImageResult = response != null ? _jsonSerializer.DeserializeObject<VkResult<SaveImageResponse[]>>(response) : null;

			// Attaches the first saved photo id followed by the link as a comma-separated list. If
			// saving failed or returned nothing, the post carries only the link.
			string attachments = saveImageResult != null && saveImageResult.Response != null && saveImageResult.Response.Any() ? string.Format("{0},{1}", saveImageResult.Response.First().Id, link) : link;
			parameters = new Dictionary<string, object> { { "message", text }, { "attachments", attachments }, { "access_token", token } };
			var result = CallMethod("wall.post", parameters);
			return result != null;
		}

		/// <summary>
		/// Sends a GET request to the VK method endpoint built from the given parameters and
		/// returns the body decoded as UTF-8.
		/// </summary>
		private string CallMethod(string methodName, Dictionary<string, object> parameters)
		{
			try
			{
				string inputParameters = string.Join("&",parameters.Select(x => string.Format("{0}={1}", x.Key, x.Value)));
				string url = string.Format("https://api.vk.com/method/{0}?{1}", methodName, inputParameters);

				using (var client = new WebClient())
				{
					byte[] resp = client.DownloadData(url);
					string res = Encoding.UTF8.GetString(resp);
					return res;
				}
			}
			catch (Exception e)
			{
				_logger.Report(e, "VK api exception");
				return null;
			}
		}

		private string CallUploadImageMethod(string uploadServerUrl, byte[] image)
		{
			try
			{
				// The boundary already starts with "--", and each delimiter line adds another "--"
				// in front as multipart/form-data requires, so delimiters read "----" followed by
				// the GUID.
				var boundary = string.Format("--{0}",Guid.NewGuid());
				var request = WebRequest.Create(uploadServerUrl) as HttpWebRequest;
				request.Method = "POST";
				request.ContentType = string.Format("multipart/form-data; boundary={0}", boundary);
				// The image goes into a single form field named photo, followed by a line break
				// and the closing delimiter ending in "--".
				byte[] header = Encoding.UTF8.GetBytes(string.Format("--{0}\r\nContent-Disposition: form-data; name=\"photo\"; filename=\"photo.jpg\"\r\nContent-Type: application/octet-stream\r\n\r\n", boundary));
				byte[] newLine = Encoding.UTF8.GetBytes("\r\n");
				byte[] trailer = Encoding.UTF8.GetBytes(string.Format("--{0}--\r\n\r\n", boundary));

				var requestStream = request.GetRequestStream();
				requestStream.Write(header, 0, header.Length);
				requestStream.Write(image, 0, image.Length);
				requestStream.Write(newLine, 0, newLine.Length);
				requestStream.Write(trailer, 0, trailer.Length);

				// Returns the raw response text, which TryShare parses for the server, photo and
				// hash values.
				var response = (HttpWebResponse)request.GetResponse();
				var reader = new System.IO.StreamReader(response.GetResponseStream());
				string responseText = reader.ReadToEnd();
				return responseText;
			}
			catch (Exception e)
			{
				_logger.Report(e, "VK upload image exception");
				return null;
			}
		}

		/// <summary>
		/// JSON wrapper for the "response" field that carries the payload of VK method replies.
		/// </summary>
		private class VkResult<T>
		{
			[JsonProperty("response")]
			public T Response { get; set; }
		}

		private class GetWallUploadServerResponse
		{
			[JsonProperty("upload_url")]
			public string UploadUrl { get; set; }

			[JsonProperty("aid")]
			public string AlbumId { get; set; }

			[JsonProperty("mid")]
			public string UserId { get; set; }
		}

		private class UploadImageResult
		{
			[JsonProperty("server")]
			public string Server { get; set; }

			[JsonProperty("photo")]
			public string Photo { get; set; }

			[JsonProperty("hash")]
			public string Hash { get; set; }
		}
private class SaveImageResponse
		{
			[JsonProperty("id")]
			public string Id { get; set; }
		}
	}
}
