/*
 * Shows the stored notifications of the current home as a list of cells, and fills Subject,
 * NotificationDate and Body for the one the user selects. The list is always rebuilt from
 * MineNolication.Database.NotificationsOfCurrentHome, so deleting means removing the entry from
 * that in-memory list and reloading. selectedNotificationID and selectedNotificationIndex hold the
 * current selection; 0 and -1 mean nothing is selected. Plain-text bodies and alarm fields are
 * escaped and wrapped in a small styled HTML page before they are put in Body, while bodies that
 * already contain "</html>" are used as they are.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Jalvabex.Mobile.Appns;
using Jalvabex.Mobile.Helpers;
using Jalvabex.Mobile.Localization;
using Jalvabex.Mobile.ViewModels;
using Jalvabex.Mobile.Views;
using Jalvabex.Mobile.Business;
using Jalvabex.Mobile.Models;
using Jalvabex.Foundation.Services;

namespace Jalvabex.Mobile.Core.ViewModels
{
	public class ViewNotificationsViewModel : BaseViewModel
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewNotificationsViewModel"/> class.
		/// </summary>
		public ViewNotificationsViewModel() : base()
		{
            // The collection must exist before LoadNotificationsFromDB, which clears and refills
            // it.
            plvNotifications = new ObservableCollection<TextWithAnyDetailAnyIconCellViewModel>();
            LoadNotificationsFromDB();

            // 0 and -1 mark "no selection"; MarkNotificationAsDeleted sets them back after a
            // successful delete.
            selectedNotificationID = 0;
            selectedNotificationIndex = -1;
        }

        private ObservableCollection<TextWithAnyDetailAnyIconCellViewModel> plvNotifications;
        /// <summary>
        /// Only the contents of this collection change, never the instance, so bound views follow
        /// the Clear and Add calls.
        /// </summary>
        public ObservableCollection<TextWithAnyDetailAnyIconCellViewModel> lvNotifications
        {
            get
            {
                return plvNotifications;
            }
        }

        private string subject;
        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                if (string.Equals(subject, value))
                {
                    //Property did not change
                    return;
                }

                SetPropertyChanged(ref subject, value, nameof(Subject));
                OnPropertyChanged(nameof(Subject));
            }
        }

        private string notificationDate;
        public string NotificationDate
        {
            get
            {
                return notificationDate;
            }
            set
            {
                if (string.Equals(notificationDate, value))
                {
                    //Property did not change
                    return;
                }

                SetPropertyChanged(ref notificationDate, value, nameof(NotificationDate));
                OnPropertyChanged(nameof(NotificationDate));
            }
        }

        private string body;
        public string Body
        {
            get
            {
                return body;
            }
            set
            {
                if (string.Equals(body, value))
                {
                    //Property did not change
                    return;
                }

                SetPropertyChanged(ref body, value, nameof(Body));
                OnPropertyChanged(nameof(Body));
            }
        }

        private long selectedNotificationID;
        private int selectedNotificationIndex;


        /// <summary>
        /// Sends the stored selectedNotificationID, which is 0 until ProcessSelectedItem finds a
        /// matching cell.
        /// </summary>
        public async Task<bool> MarkNotificationAsRead()
        {
            var response = await HCSBiz.NotificationMarkAsRead(selectedNotificationID);
            return ResponseContractHelper.ResponseIsSuccess(response);
        }

        public async Task<bool> MarkAllNotificationsAsDeleted()
        {
            // deleted is only set to false when the list is empty, so any non-empty list returns
            // true and triggers a reload.
            bool deleted = true;

            if (plvNotifications.Count > 0)
            {
                foreach (TextWithAnyDetailAnyIconCellViewModel notification in plvNotifications)
                {
                    // Each successful response removes the matching database entry; the cell list
                    // itself is rebuilt only after the loop, so it is not changed while it is
                    // being enumerated.
                    var response = await HCSBiz.NotificationMarkAsDeleted(notification.ID);

                    if (ResponseContractHelper.ResponseIsSuccess(response))
                    {

                        NotificationDBItem notificationDB = MineNolication.Database.NotificationsOfCurrentHome.Find(
                            not => not.NotificationID == notification.ID
                        );
                        MineNolication.Database.NotificationsOfCurrentHome.Remove(notificationDB);
                        deleted = true;
                    }

                }
            }
            else
            {
                deleted = false;
            }
            
            if (deleted)
            {
                LoadNotificationsFromDB();
            }

            return deleted;
		
		}


		/// <summary>
		/// Process the delete notification.
		/// </summary>
		/// <returns>Process result.</returns>
        public async Task<bool> MarkNotificationAsDeleted()
        {
            // On failure the selection, the database list and the cells are all left unchanged.
            var response = await HCSBiz.NotificationMarkAsDeleted(selectedNotificationID);
            if (ResponseContractHelper.ResponseIsSuccess(response))
            {
                NotificationDBItem notificationDB = MineNolication.Database.NotificationsOfCurrentHome.Find(
                    not => not.NotificationID == selectedNotificationID
                );
                MineNolication.Database.NotificationsOfCurrentHome.Remove(notificationDB);

                selectedNotificationIndex = -1;
                selectedNotificationID = 0;

                LoadNotificationsFromDB();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds every cell from the database list: unread entries are shown bold. Alarms show
        /// the endpoint description, or the device description when that is empty, with the alarm
        /// type as detail. Other notifications show their subject and body.
        /// </summary>
        private void LoadNotificationsFromDB()
        {

            plvNotifications.Clear();
            foreach(NotificationDBItem notification in MineNolication.Database.NotificationsOfCurrentHome)
            {
                TextWithAnyDetailAnyIconCellViewModel viewModel = new TextWithAnyDetailAnyIconCellViewModel();
                viewModel.ID = notification.NotificationID;
                viewModel.IsBold = notification.Unread;

				if (notification.NotificationType == ReceivedNotificationType.AlarmNotification)
				{
                    //Alarm notification received
                    viewModel.Text = string.IsNullOrEmpty(notification.Alarm_EndpointDesc) ? notification.Alarm_DeviceDesc : notification.Alarm_EndpointDesc;
                    viewModel.Detail = notification.Alarm_TypeDesc;
                    viewModel.IconName = "res:Images.Alarm.svg";
                }
                else
				{
                    viewModel.Text = notification.Subject;
                    viewModel.IconName = "res:Images.Notification.svg";

                    // A case-sensitive "</html>" search tells HTML bodies from plain ones: "Filter
                    // due" is shown as the detail, while an HTML body shows the localized "tap for
                    // details" text instead.
                    if (notification.Body.IndexOf("</html>") > -1)
                    {
                        viewModel.Detail = StringResources.Instance.NotificationsPage.TapForDetails;
                    }
                    else
                    {
                        viewModel.Detail = notification.Body;
                    }
				}
                plvNotifications.Add(viewModel);
            }
        }

        /// <summary>
        /// Escapes the text and puts it inside a fixed page with one styled paragraph, after an
        /// empty paragraph of the same style.
        /// </summary>
        private string BodyAsTextToHTML(string body)
        {
            return "<html>" +
                        "<head>" +
                        "<style type=\"text/css\">/*<![CDATA[*/span.c1 {font-size:15.0pt;font-family:\"Arial\",sans-serif;color:#222222;}/*]]>*/</style>" +
                        "</head>" +
	                    "<body>" +
		                    "<p><span class=\"c1\"></span></p>" +
		                    "<p><span class=\"c1\">" + EncodeHtmlText(body) + "</span></p>" +
                        "</body>" +
                    "</html>";
        }

        /// <summary>
        /// Same page layout as BodyAsTextToHTML, with the localized Device and Alarm labels in bold
        /// above each escaped value.
        /// </summary>
        private string AlarmToHTML(string deviceDesc, string alarmDesc)
        {
            return "<html>" +
                        "<head>" +
                        "<style type=\"text/css\">/*<![CDATA[*/span.c1 {font-size:15.0pt;font-family:\"Arial\",sans-serif;color:#222222;}/*]]>*/</style>" +
                        "</head>" +
	                    "<body>" +
		                    "<p><span class=\"c1\"></span></p>" +
		                    "<p><span class=\"c1\"><b>" + StringResources.Instance.Common.Device + "</b></span></p>" +
		                    "<p><span class=\"c1\">" + EncodeHtmlText(deviceDesc) + "</span></p>" +
		                    "<p><span class=\"c1\"><b>" + StringResources.Instance.Common.Alarm + "</b></span></p>" +
		                    "<p><span class=\"c1\">" + EncodeHtmlText(alarmDesc) + "</span></p>" +
                        "</body>" +
                    "</html>";
        }

        /// <summary>
        /// "&amp;" is replaced first so the entities added later are not escaped again; "a&lt;b
        /// &amp; c" becomes "a&amp;lt;b &amp;amp; c". Null or empty input gives an empty string.
        /// </summary>
        private static string EncodeHtmlText(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }

            return text.Replace("&", "&amp;")
                       .Replace("<", "&lt;")
                       .Replace(">", "&gt;")
                       .Replace("\"", "&quot;")
                       .Replace("'", "&#39;");
        }

        /// <summary>
        /// Marks only the cell with this ID as selected and un-bolds it; if no cell matches, the
        /// stored ID and index keep their previous values.
        /// </summary>
        public void ProcessSelectedItem(long selectedID)
		{
            int index = 0;
            foreach (TextWithAnyDetailAnyIconCellViewModel notification in plvNotifications)
            {
                notification.IsSelected = notification.ID == selectedID;
                if (notification.IsSelected)
                {
                    selectedNotificationIndex = index;
                    selectedNotificationID = notification.ID;

                    notification.IsBold = false;
                    Subject = notification.Text;
                }
                index++;
            }

            NotificationDBItem notificationDB = MineNolication.Database.NotificationsOfCurrentHome.Find(
                    nt => nt.NotificationID == selectedID);

            // No details are filled in when the ID is not in the database list.
            if (notificationDB != null)
            {
                // Alarms take their date from Alarm_DateTimeCreated. A whitespace-only endpoint
                // description falls back to the device description here, while the list cell only
                // falls back when it is null or empty.
                if (notificationDB.NotificationType == ReceivedNotificationType.AlarmNotification)
                {
                    NotificationDate = notificationDB.Alarm_DateTimeCreated;

                    if (notificationDB.Body.IndexOf("</html>") > -1)
                    {
                        Body = notificationDB.Body;
                    }
                    else if (string.IsNullOrWhiteSpace(notificationDB.Alarm_EndpointDesc))
                    {
                        Body = AlarmToHTML(notificationDB.Alarm_DeviceDesc, notificationDB.Alarm_TypeDesc);
                    }
                    else
                    {
                        Body = AlarmToHTML(notificationDB.Alarm_EndpointDesc, notificationDB.Alarm_TypeDesc);
                    }
                }
                else
                {
                    NotificationDate = notificationDB.DateTimeCreated;
                    if (notificationDB.Body.IndexOf("</html>") > -1)
                    {
                        Body = notificationDB.Body;
                    }
                    else
                    {
                        Body = BodyAsTextToHTML(notificationDB.Body);
                    }
                }
            }

			// Not awaited, so this method returns before the server answers, and its success value
			// is not used.
			MarkNotificationAsRead();
		}
	}
}
