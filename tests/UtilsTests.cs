/*
 * Tests the REST helpers. The token service runs against the live server with a wrong password.
 * CheckResponse maps canned HTTP responses to results or exceptions. The enum helpers map between
 * values and their descriptions in both directions.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Http;
using ASUClient.Exceptions;
using ASUClient.RestModels.Enums;
using ASUClient.RestServices.Interfaces;
using ASUClient.RestServices.Utils;
using Xunit;

namespace ASUClient.Tests
{
    [Collection("server")]
    public class UtilsTests
    {
        [Fact]
        public void WrongPasswordIsRefused()
        {
            var settings = ConfigurationManager.AppSettings;
            // The address and login come from App.config, but the password does not, so GetToken
            // must raise AuthenticateException.
            var tokenService = new AuthTokenService(settings["ServerUrl"], new HttpClient(), new CheckResponse());

            Assert.Throws<AuthenticateException>(() => tokenService.GetToken(settings["Login"], "неверный"));
        }

        private static HttpResponseMessage Response(HttpStatusCode status)
        {
            return new HttpResponseMessage(status) { Content = new StringContent("текст сервера") };
        }

        [Fact]
        public void CheckResponseMapsStatuses()
        {
            var check = new CheckResponse();

            // 201 gives true and 400 gives false, while 401, 403, 404 and 502 each raise their own
            // exception. The 401 case also checks that the response body becomes the exception
            // message.
            Assert.True(check.Create(Response(HttpStatusCode.Created)));
            Assert.False(check.Edit(Response(HttpStatusCode.BadRequest)));
            Assert.Equal("текст сервера", Assert.Throws<AuthenticateException>(() => check.Get(Response(HttpStatusCode.Unauthorized))).Message);
            Assert.Throws<AuthorizeException>(() => check.Delete(Response(HttpStatusCode.Forbidden)));
            Assert.Throws<NotFoundException>(() => check.Get(Response(HttpStatusCode.NotFound)));
            Assert.Throws<ServerException>(() => check.Get(Response(HttpStatusCode.BadGateway)));
        }

        [Fact]
        public void EnumDescriptionsGoBothWays()
        {
            Assert.Equal("4", QuarterEnum.Fourth.GetDesc());
            Assert.Equal("Hallmark", eStampType.Hallmark.GetDesc());
            Assert.Equal(StampStateEnum.Used, EnumExtension.GetEnumValueFromDesc<StampStateEnum>("Использован"));
            // GetDesc turns Hallmark into "Hallmark", yet the reverse lookup of that text throws a
            // plain Exception with message "Not found". The two directions do not mirror each
            // other for eStampType.
            Assert.Equal("Not found", Assert.Throws<Exception>(() => EnumExtension.GetEnumValueFromDesc<eStampType>("Hallmark")).Message);
        }
    }
}
