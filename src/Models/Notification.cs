/*
 * Plain data holders: one notification with title, detail and viewed date, plus a wrapper listing
 * several.
 */
using System;
using System.Collections.Generic;

namespace CrmPlus.Models
{
    public class Notification
    {
        public string title { get; set; }
        public string detail { get; set; }
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime vieweddate { get; set; }
    }

    public class Notifications
    {
        /// <summary>
        /// Stays null until assigned; nothing here creates the list.
        /// </summary>
        public List<Notification> notifications { get; set; }
    }
}
