/*
 * Holds settable country-specific strings and has no logic: a document-cart email subject, a mail
 * template split into numbered parts, left and right legal texts, and two groups of three filter
 * strings.
 */
namespace DocumentApp.Core.CountrySettings
{
    public class CountryTexts
    {
        public string DocumentCartEmailSubject { get; set; }

        /// <summary>
        /// Nothing here joins or orders the numbered parts; each one is a separate string that may
        /// be null.
        /// </summary>
        public string MailTemplatePart1 { get; set; }
        public string MailTemplatePart2 { get; set; }
        public string MailTemplatePart3 { get; set; }
        public string MailTemplatePart4 { get; set; }
        public string MailTemplatePart5 { get; set; }
        
        public string MailTemplatePart6 { get; set; }

        public string LegalTextLeft { get; set; }
        public string LegalTextRight { get; set; }

        public string Filter1 { get; set; }

        public string Filter2 { get; set; }

        public string Filter3 { get; set; }


        public string AllFilter1 { get; set; }
        public string AllFilter2 { get; set; }
        public string AllFilter3 { get; set; }
    }
}
