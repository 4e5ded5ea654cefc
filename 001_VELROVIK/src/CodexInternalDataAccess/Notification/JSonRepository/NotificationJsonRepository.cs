/*
 * Stores notifications as an indented JSON array in one file, with a cached list that reads
 * replace and writes save back whole. GetAll, GetById and Max reload the list from disk, and Add
 * reloads through Max before appending. Update and Delete reload the list from disk before changing
 * it. Only GetAll recovers from an unreadable
 * file.
 */
using VELROVIK.Codex.CodexR4.Notifications;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CodexInternalDataAccess.Notification.JSonRepository
{
	/// <summary>
	/// Defaults give a described, versioned file holding an empty notification list.
	/// </summary>
	public class JsonNotificationFile
	{
		public string Description { get; set; }
		public string FileVersion { get; set; }
		public List<CodexInternalNotification> Notifications { get; set; }
		public JsonNotificationFile()
		{
			Description = "Codex R4 Notifications";
			FileVersion = "1.0.0.0";
			Notifications = new List<CodexInternalNotification>();
		}
	}

	internal class NotificationJsonRepository : INotificationRepository
	{
		string _fileName;
		List<CodexInternalNotification> _notifications;
		/// <summary>
		/// Throws for a null or empty name and makes sure the file exists. The cache starts empty
		/// and is filled only by a read.
		/// </summary>
		public NotificationJsonRepository(string FileName)
		{
			if (string.IsNullOrEmpty(FileName))
			{
				throw new ArgumentNullException("Notofication FileName is Null");
			}
			_fileName = FileName;
			CreateIfNotExsits(_fileName);
			_notifications = new List<CodexInternalNotification>();
		}

		public void CreateIfNotExsits(string _fileName)
		{
			if (!File.Exists(_fileName))
			{
				File.Create(_fileName).Dispose();
			}
		}
		public void DeleteifCorrupred(string _fileName)
		{
			if (File.Exists(_fileName))
			{
				File.Delete(_fileName);
				CreateIfNotExsits(_fileName);
			}
		}
		public void SaveToJson()
		{
			CreateIfNotExsits(_fileName);
			JsonSerializerOptions options = new JsonSerializerOptions()
			{
				WriteIndented = true
			};
			var json = JsonSerializer.Serialize(_notifications, options);
			File.WriteAllText(_fileName, json);
		}

		/// <summary>
		/// A blank file leaves the cached list unchanged. The finally block turns a null result,
		/// such as JSON null, into an empty list, but a parse error still reaches the caller.
		/// </summary>
		public void ReadFromJson()
		{
			CreateIfNotExsits(_fileName);
			string jsonString = File.ReadAllText(_fileName);
			try
			{
				if (!string.IsNullOrWhiteSpace(jsonString))
				{
					_notifications = JsonSerializer.Deserialize<List<CodexInternalNotification>>(jsonString);
				}
			}
			finally
			{
				if (_notifications == null)
				{
					_notifications = new List<CodexInternalNotification>();
				}
			}
		}

		public List<CodexInternalNotification> GetAll()
		{
			try
			{
				ReadFromJson();
			}
			catch
			{
				// Any read failure recreates the file empty and returns whatever list was cached
				// before.
				DeleteifCorrupred(_fileName);
			}
			return _notifications;
		}

		/// <summary>
		/// Returns the last notification with a matching Id, or a new default instance when none
		/// matches.
		/// </summary>
		public CodexInternalNotification GetById(int Id)
		{
			ReadFromJson();
			CodexInternalNotification codexInternalNotification = new CodexInternalNotification();
			foreach (CodexInternalNotification n in _notifications)
			{
				if (n.Id == Id)
				{
					codexInternalNotification = n;
				}
			}
			return codexInternalNotification;
		}

		/// <summary>
		/// Returns 0 when there are no notifications; ids 1 and 4 give 4, so Add assigns 5.
		/// </summary>
		public int Max()
		{
			ReadFromJson();
			int max = 0;
			if (_notifications.Count > 0)
			{
				max = _notifications.Select(l => l.Id).Max();
			}
			return max;
		}
		public void Add(CodexInternalNotification codexNotofication)
		{
			codexNotofication.Id = Max() + 1;
			_notifications.Add(codexNotofication);
			SaveToJson();
		}

		public void Update(CodexInternalNotification codexNotofication)
		{
			ReadFromJson();
			// Replaces every cached entry with the matching Id, then rewrites the file even when
			// nothing matched.
			for (int i = 0; i < _notifications.Count; i++)
			{
				if (_notifications[i].Id == codexNotofication.Id)
				{
					_notifications[i] = codexNotofication;
				}
			}
			SaveToJson();
		}

		public void Delete(CodexInternalNotification codexNotofication)
		{
			ReadFromJson();
			// Only the last matching index is removed, and the file is saved either way.
			int index = -1;
			for (int i = 0; i < _notifications.Count; i++)
			{
				if (_notifications[i].Id == codexNotofication.Id)
				{
					index = i;
				}
			}
			if (index != -1)
			{
				_notifications.RemoveAt(index);
			}
			SaveToJson();
		}
	}
}
