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
            for (var until = DateTime.Now.AddSeconds(60); !progress.IsDisposed && DateTime.Now < until;)
                Application.DoEvents();

            Assert.Equal(new DateTime(2026, 11, 3), ((DateTimePicker)Field(form, "dtpDate")).Value);
            Assert.Equal(VerificationPassingEnum.Negative, ((ComboBox)Field(form, "cmbVerificationResult")).SelectedValue);
        }
    }
}
