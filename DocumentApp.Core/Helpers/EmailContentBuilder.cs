/*
 * Builds an HTML email body from optional custom text, a prepared block of links and up to six
 * template parts taken from the country rules, which are resolved from the MvvmCross container on
 * each call. The pieces appear in this order: custom content, part 1, links, then parts 2 to 6,
 * separated by <br /> tags.
 */
using DocumentApp.Core.CountrySettings;
using PRITEVIK.Mobile.Extensions;
using MvvmCross.Platform;
using System.Text;
using DocumentApp.Core.Contracts;

namespace DocumentApp.Core.Helpers
{
    public static class EmailContentBuilder
    {
        public static string BuildMailDefaultBody(string customContent, StringBuilder links)
        {
            var body = new StringBuilder();
            var regionBasedSettings = Mvx.Resolve<ICountryRules>();

            body.AppendLine("<br />");

            if (customContent.IsNotEmpty())
            {
                body.AppendLine(customContent);
                body.AppendLine("<br /> <br /> <br />");
            }

            // A part equal to "" is skipped. Each part is formatted with "<br />" as its {0}
            // argument, so a template "Hello{0}Team" becomes "Hello<br />Team".
            if (regionBasedSettings.MailTemplatePart1 != "")
            {
                var part1 = regionBasedSettings.MailTemplatePart1.FormatWith("<br />");
                body.AppendLine(part1);
                body.AppendLine("<br /> <br />");
            }

            // The links are appended as they are, with no line break or separator after them.
            body.Append(links);

            if (regionBasedSettings.MailTemplatePart2 != "")
            {
                var part2 = regionBasedSettings.MailTemplatePart2.FormatWith("<br />");
                body.AppendLine(part2);
                body.AppendLine("<br /> <br />");
            }

            if (regionBasedSettings.MailTemplatePart3 != "")
            {
                var part3 = regionBasedSettings.MailTemplatePart3.FormatWith("<br />");
                body.AppendLine(part3);
                body.AppendLine("<br /> <br />");
            }

            if (regionBasedSettings.MailTemplatePart4 != "")
            {
                var part4 = regionBasedSettings.MailTemplatePart4.FormatWith("<br />");
                body.AppendLine(part4);
                body.AppendLine("<br /> <br />");
            }

            if (regionBasedSettings.MailTemplatePart5 != "")
            {
                var part5 = regionBasedSettings.MailTemplatePart5.FormatWith("<br />");
                body.AppendLine(part5);
                body.AppendLine("<br /> <br />");
            }

            // The last part is followed by one break instead of two.
            if (regionBasedSettings.MailTemplatePart6 != "")
            {
                var part6 = regionBasedSettings.MailTemplatePart6.FormatWith("<br />");
                body.AppendLine(part6);
                body.AppendLine("<br />");
            }

            return body.ToString();
        }
    }
}
