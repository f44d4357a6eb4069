/*
 * Checks VerificationDocEditForm by reaching its private fields and its Save method through
 * reflection. One test stores a protocol, opens the form on its id and waits for the progress form
 * to close, then reads the date picker and result combo. The other saves once with valid data and
 * again with an unknown declarant. It checks that the failed second save shows one error box and
 * clears the save flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ASUClient.RequestDocForms;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Enums;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices;
using Xunit;

namespace ASUClient.Tests
{
    [Collection("server")]
    public class VerificationDocEditFormTests
    {
        /// <summary>
        /// GetField returns null for an unknown name, so a renamed field surfaces here as a
        /// NullReferenceException.
        /// </summary>
        private static object Field(VerificationDocEditForm form, string name)
        {
            return typeof(VerificationDocEditForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void StoredProtocolShowsItsDateAndResult()
        {
            var api = new AsuApi();
            var id = api.VerificationDocuments.Create(new VerificationDocumentCreate
            {
                Date = new DateTime(2026, 11, 3),
                DeclarantId = api.Declarants.Filter(new DeclarantFilter()).First().Id,
                MeasureDeviceId = api.MeasureDevices.Filter(new MeasureDeviceFilter()).First().Id,
                VerificationPassing = VerificationPassingEnum.Negative,
                DetailItems = new List<DetailItem>(),
                VerificationDevices = new List<VerificationDevice>()
            });

            var form = new VerificationDocEditForm(id, false);
            var progress = (Form)Field(form, "_progressBarForm");
            // The form counts as loaded once its progress form is disposed. Messages are pumped
            // until then, for at most 60 seconds, so a stall ends in failed assertions rather than
            // a stuck run.
            for (var until = DateTime.Now.AddSeconds(60); !progress.IsDisposed && DateTime.Now < until;)
                Application.DoEvents();

            Assert.Equal(new DateTime(2026, 11, 3), ((DateTimePicker)Field(form, "dtpDate")).Value);
            // SelectedValue is compared with the boxed enum, so the combo must yield the enum
            // value itself, not an int or a description.
            Assert.Equal(VerificationPassingEnum.Negative, ((ComboBox)Field(form, "cmbVerificationResult")).SelectedValue);
        }

        [Fact]
        public void SaveRejectedAfterASuccessfulSaveIsNotReportedAsSuccess()
        {
            var api = new AsuApi();
            var create = new VerificationDocumentCreate
            {
                DeclarantId = api.Declarants.Filter(new DeclarantFilter()).First().Id,
                MeasureDeviceId = api.MeasureDevices.Filter(new MeasureDeviceFilter()).First().Id,
                DetailItems = new List<DetailItem>(),
                VerificationDevices = new List<VerificationDevice>()
            };
            var form = new VerificationDocEditForm();
            // The model goes straight into the private field, so Save posts it without reading the
            // form's controls.
            typeof(VerificationDocEditForm).GetField("_verificationDocumentCreate", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, create);
            var save = typeof(VerificationDocEditForm).GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic);
            // Save has an event handler's signature, so null sender and args are passed.
            save.Invoke(form, new object[] { null, null });
            // The first save succeeds and sets _saveFlag, which the failed second save must clear.
            Assert.True((bool)Field(form, "_saveFlag"));

            // The server refuses an applicant it does not hold; the error box is closed as it opens.
            create.DeclarantId = -1;
            var captions = new List<string>();
            // This WinForms Timer ticks on the test thread while a modal box runs its own message
            // loop. That lets it close the box that would otherwise block Save.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            save.Invoke(form, new object[] { null, null });
            timer.Stop();

            // Exactly one modal box, captioned Ошибка, may appear; a success box shown as well
            // would add a second caption.
            Assert.Equal(new[] { "Ошибка" }, captions);
            Assert.False((bool)Field(form, "_saveFlag"));
        }
    }
}
