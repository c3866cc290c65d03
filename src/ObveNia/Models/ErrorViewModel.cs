/*
 * Carries the request id to the error page, which shows it only when it is non-empty.
 */
using System;

namespace ObveNia.Models
{
    public class ErrorViewModel
    {
        public string RequestId { get; set; }

        public bool ShowRequestId => !String.IsNullOrEmpty(RequestId);
    }
}
