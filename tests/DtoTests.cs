/*
 * Checks the shared DTO layer against the behaviour callers rely on: route builders, data
 * annotation messages, display and metric texts, copying and equality, derived values such as
 * filled day series and map datasets, and JSON round trips of geometry-bearing DTOs. Validation
 * runs every attribute, and the expected lists hold every message in the order it is produced.
 * Geometry comes from one polygon helper whose coordinates reappear in several expected JSON
 * strings. One test serves a single HTTP request on loopback to see what the image download sends.
 */
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Sockets;
using BriroBex.Portable.Common.DataEnums.Risks;
using BriroBex.Portable.Common.DataEnums.Tasks;
using BriroBex.Portable.Common.Enums;
using BriroBex.Portable.Common.Enums.Incidents;
using BriroBex.Portable.Common.Models;
using GeoJSON.Net.Feature;
using GeoJSON.Net.Geometry;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Portable.Dtos;
using Portable.Dtos.Account;
using Portable.Dtos.Companies;
using Portable.Dtos.CompanyDashboard;
using Portable.Dtos.Extensions;
using Portable.Dtos.FarmContent;
using Portable.Dtos.FarmEvents;
using Portable.Dtos.Incidents;
using Portable.Dtos.Monitor;
using Portable.Dtos.MonitoredProperties;
using Portable.Dtos.Properties;
using Portable.Dtos.SystemMaintenance;
using Portable.Dtos.Tasks;
using Portable.Dtos.User;
using Portable.Dtos.Users;
using Xunit;

namespace Portable.Tests;

public class DtoTests
{
    /// <summary>
    /// validateAllProperties makes Validator run every validation attribute, not only Required. The
    /// messages are returned in reporting order, and the tests compare them exactly.
    /// </summary>
    private static List<string> Validate(object dto)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
        return results.Select(r => r.ErrorMessage).ToList();
    }

    /// <summary>
    /// Builds a closed ring of four positions whose last repeats the first. GeoJSON.Net's Position
    /// takes latitude then longitude but serializes longitude first, so Square(-43, 172) appears as
    /// [[172.0,-43.0],[173.0,-43.0],[173.0,-42.0],[172.0,-43.0]].
    /// </summary>
    private static Feature Square(double lat, double lng, IDictionary<string, object> properties = null) =>
        new(new Polygon(new[]
        {
            new LineString(new[]
            {
                new Position(lat, lng), new Position(lat, lng + 1), new Position(lat + 1, lng + 1), new Position(lat, lng)
            })
        }), properties);

    [Fact]
    public void D1_Routes_PutArgumentsInPathAndQuery()
    {
        // Identifying arguments go in the path and the rest in the query. A null take is written
        // as an empty take=, each status value repeats the status key, and the search text is
        // trimmed before its inner space is encoded as %20.
        Assert.Equal("auth/sso/register/Apple/WebPortalPreUserRegister?PreUserId=5&AuthCode=abc",
            ApiRoutes.SsoAuth.PreUserRegister(SsoProvider.Apple, 5, "abc"));
        Assert.Equal("properties/7/risks?skip=0&take=&status=None&status=Minimised",
            ApiRoutes.PropertyRisks.GetRisks(7, status: new[] { RiskMitigationState.None, RiskMitigationState.Minimised }));
        Assert.Equal("users/3/task-summaries?skip=0&take=10&searchText=a%20b",
            ApiRoutes.Users.GetUserTaskSummaries(3, 0, 10, " a b "));
        Assert.Equal("companies/3/properties/7/contact", ApiRoutes.PropertyCheckIn.GetPropertyContact(3, 7));
    }

    [Fact]
    public void D3_AccountDtos_ValidateWithResourceTexts()
    {
        // "short" fails the 8 to 255 length and the confirmation differs. The first text is the
        // generic message for a required field left unset.
        Assert.Equal(new[]
            {
                "Oops, this is required.",
                "Password must be between 8 and 255 characters long.",
                "Password and confirmation do not match.",
            },
            Validate(new ChangePasswordDto { NewPassword = "short", ConfirmPassword = "other" }));
        // "123" is below the 6 to 16 length, and no SelectedPhonePrefix is set.
        Assert.Equal(new[] { "PhoneNumber must be between 6 and 16 characters long.", "Phone prefix is required." },
            Validate(new EditProfileDto { FirstName = "Ana", LastName = "Lee", PhoneNumber = "123" }));
        Assert.Empty(Validate(new ResetPasswordDto
            { Email = "a@b.nz", NewPassword = "long enough", ConfirmPassword = "long enough" }));
    }

    [Fact]
    public void D4_HandlePropertyErrors_TurnsTheOverlapIntoAMessage()
    {
        var dto = new PropertyInfoUpdateDto { IntersectingProperties = new List<string> { "Hill Farm" } };

        // The overlap code is turned into the message and removed, while the other codes pass back
        // to the caller. Without the overlap code the message stays null. The names in
        // IntersectingProperties do not appear in the expected text.
        var (message, codes) = dto.HandlePropertyErrors(new Response<long>(new List<ErrorCode>
            { ErrorCode.PropertyAlreadyExistsWithIntersectingBoundary, ErrorCode.UserNotFound }));
        Assert.Equal("A property already exists with an intersecting boundary", message);
        Assert.Equal(new[] { ErrorCode.UserNotFound }, codes);

        (message, codes) = dto.HandlePropertyErrors(new Response<long>(ErrorCode.UserNotFound));
        Assert.Null(message);
        Assert.Equal(new[] { ErrorCode.UserNotFound }, codes);
    }

    [Fact]
    public void D5_DisplayTexts()
    {
        Assert.Equal("Hill Farm", new MovementPropertyDto { Property = new PropertyNameDto { Name = "Hill Farm" } }.ToString());
        Assert.Equal("Ana Lee", new ContactDto { FirstName = "Ana", LastName = "Lee" }.GetFullName());
        Assert.Equal("Ana Lee", new BasicUserProfileDto { FirstName = "Ana", LastName = "Lee" }.FullName());
        // Other is replaced by the supplied text, and the names are joined with a comma and a
        // space.
        Assert.Equal("Cut, Burn", new List<IncidentInjuryType> { IncidentInjuryType.Cut, IncidentInjuryType.Other }
            .GetInjuryTypeString("Burn", t => t.ToString()));
        Assert.Equal(2, new PropertiesMetricDto { NumFreeProperties = 2 }.GetMetricPairs().Single(p => p.Key == "Free").Value.Number);
    }

    [Fact]
    public void D6_EqualityAndChangeChecks()
    {
        var profile = new EditProfileDto { FirstName = "Ana", ProfileImage = new() { Uri = "a.png" } };
        // Changing the copy's image Uri leaves the original unchanged, so Copy does not share the
        // ProfileImage object, and IsEqual notices the Uri difference.
        var copy = profile.Copy();
        Assert.True(copy.IsEqual(profile));
        copy.ProfileImage.Uri = "b.png";
        Assert.False(copy.IsEqual(profile));
        Assert.Equal("a.png", profile.ProfileImage.Uri);

        // MovementPropertyIdDto compares by value, while CompanyNameDto with an equal Id still
        // differs when Name differs.
        Assert.Equal(new MovementPropertyIdDto { IndustryId = "NZ1" }, new MovementPropertyIdDto { IndustryId = "NZ1" });
        Assert.NotEqual(new CompanyNameDto { Id = 1, Name = "A" }, new CompanyNameDto { Id = 1, Name = "B" });
    }

    [Fact]
    public void D7_UserInfoQueriesAndTraits()
    {
        var user = new UserInfoDto
        {
            Email = "a@b.nz", ActiveCompanyId = 2, IsTeamLeader = true,
            Companies = { new CompanyForSwitcherDto { Id = 1, IsAdmin = true }, new CompanyForSwitcherDto { Id = 2, Name = "Acme" } },
        };

        // ActiveCompany is resolved from Companies by ActiveCompanyId, and admin rights are read
        // per company.
        Assert.Equal("Acme", user.ActiveCompany.Name);
        Assert.True(user.IsAdminForCompany(1));
        Assert.False(user.IsAdminForCompany(2));
        // Trait values are strings, with booleans in lower case. is_company_admin is false because
        // the active company, 2, is not the one flagged admin.
        var traits = user.ToSegmentTraits();
        Assert.Equal(("2", "Acme", "false", "true"),
            (traits["company_id"], traits["company_name"], traits["is_company_admin"], traits["is_team_leader"]));
    }

    [Fact]
    public void D8_PopulateMissingDays_FillsGapsThroughTomorrow()
    {
        var today = DateTime.UtcNow.Date;
        var counts = new List<ConnectionCountsForDateDto>
        {
            new() { Date = today.AddDays(-2), BinMovementsCount = 4 },
            new() { Date = today, BinMovementsCount = 1 },
        };

        // The series runs one entry per day from the earliest date through tomorrow, so today-2 to
        // today+1 gives counts 4, 0, 1, 0, with the gaps at 0.
        var filled = counts.PopulateMissingDaysWithDefault();

        Assert.Equal(new[] { today.AddDays(-2), today.AddDays(-1), today, today.AddDays(1) }, filled.Select(c => c.Date));
        Assert.Equal(new[] { 4, 0, 1, 0 }, filled.Select(c => c.BinMovementsCount));
    }

    [Fact]
    public async Task D9_ImageUris_DataUriAndHttpToBytes()
    {
        // A data URI's base64 payload is decoded directly, without any request.
        Assert.Equal(new byte[] { 1, 2, 3 }, await "data:image/png;base64,AQID".ToByteArray());

        // Port 0 lets the OS pick a free port. The probe is stopped so that HttpListener, which
        // needs a concrete port in its prefix, can bind to it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        // Serves exactly one request in the background and returns the header and query values the
        // download sent.
        var served = Task.Run(async () =>
        {
            var context = await listener.GetContextAsync();
            var seen = (context.Request.Headers["ClientType"], context.Request.QueryString["t"], context.Request.QueryString["sig"]);
            await context.Response.OutputStream.WriteAsync(new byte[] { 9, 8, 7 });
            context.Response.Close();
            return seen;
        });

        // sig is already in the URL. The download is expected to keep it, add a t query value and
        // send ClientType System.
        var bytes = await $"http://127.0.0.1:{port}/logo.png?sig=abc".ToByteArray();

        Assert.Equal(new byte[] { 9, 8, 7 }, bytes);
        var (clientType, t, sig) = await served;
        Assert.Equal("System", clientType);
        Assert.NotNull(t);
        Assert.Equal("abc", sig);
    }

    [Fact]
    public void D10_MapConfiguration_FromFeatureCollection()
    {
        var props = new Dictionary<string, object> { ["paid_type"] = "Paid", ["check_in_total"] = 3, ["area"] = 1.5, ["contact_email"] = null };
        // Columns are derived from the feature properties: a leading _geojson column, then each
        // key typed from its value, so 3 is integer and 1.5 is real, while a null value is
        // expected to be typed integer. Each feature gives one row whose first cell is the
        // geometry.
        var dataSet = new DataSetVersioned(new FeatureCollection(new List<Feature> { Square(-43, 172, props) }), "ds", "Properties");
        var map = new MapModel
        {
            config = new ConfigVersioned(new List<LayerConfig> { new PolygonLayerConfig("ds", "Properties", Color.Red) }),
            datasets = { dataSet },
        };

        Assert.Equal(new[] { "_geojson:geojson", "paid_type:string", "check_in_total:integer", "area:real", "contact_email:integer" },
            dataSet.data.fields.Select(f => $"{f.name}:{f.type}"));
        Assert.Equal(new object[] { "Paid", 3, 1.5, null }, dataSet.data.allData.Single().Skip(1));
        // Color.Red becomes an RGB array, the layer's colorField is paid_type as a string, and
        // coordinates are written longitude first.
        var json = JsonConvert.SerializeObject(map);
        Assert.Contains("\"color\":[255,0,0]", json);
        Assert.Contains("\"colorField\":{\"name\":\"paid_type\",\"type\":\"string\"}", json);
        Assert.Contains("\"geometry\":{\"type\":\"Polygon\",\"coordinates\":[[[172.0,-43.0],", json);
    }

    [Fact]
    public void D11_Geometry_GeofenceTextAndEventLocation()
    {
        var location = new PropertyLocationDto
        {
            GeoFenceCentre = new LocationDto { Latitude = -43, Longitude = 172 },
            GeoFence = new FeatureCollection(new List<Feature> { Square(-43, 172) }),
        };

        // The constructor serializes GeoFence into Boundary as GeoJSON text, and the null feature
        // properties come out as an empty object.
        var update = new PropertyInfoUpdateDto("Hill Farm", "1 Road", false, new List<FarmType>(), null, location, "Pacific/Auckland");

        Assert.Equal("{\"type\":\"FeatureCollection\",\"features\":[{\"type\":\"Feature\",\"geometry\":{\"type\":\"Polygon\"," +
                     "\"coordinates\":[[[172.0,-43.0],[173.0,-43.0],[173.0,-42.0],[172.0,-43.0]]]},\"properties\":{}}]}",
            update.Boundary);
        // Location is built from Latitude and Longitude, and EventSource defaults to System. With
        // only a latitude, an enter-farm event has no Location.
        var farmEvent = new CreateFarmEventDto { Latitude = -43.5, Longitude = 172.6 };
        Assert.Equal(EventSourceType.System, farmEvent.EventSource);
        Assert.Equal((-43.5, 172.6), (farmEvent.Location.Coordinates.Latitude, farmEvent.Location.Coordinates.Longitude));
        Assert.Null(new CreateEnterFarmEventDto { Latitude = -43.5 }.Location);
    }

    [Fact]
    public void D12_DtosWithGeometry_RoundTripAsJson()
    {
        var task = new TaskDto
        {
            LocationFeature = Square(-43, 172),
            Location = new LocationDto { Latitude = -43.5, Longitude = 172.5 },
            Property = new PropertyNameDto { Id = 4, Name = "Hill Farm" },
            Files = { new FileInfoDto { Id = 8, FileName = "plan.pdf", Path = "8/plan.pdf" } },
        };

        // The round trip must bring the geometry back as a Polygon with its ring in order.
        // Visibility, never set, comes back as Public.
        var back = JsonConvert.DeserializeObject<TaskDto>(JsonConvert.SerializeObject(task));

        Assert.Equal(TaskVisibility.Public, back.Visibility);
        var ring = Assert.IsType<Polygon>(back.LocationFeature.Geometry).Coordinates.Single().Coordinates;
        Assert.Equal((-42.0, 173.0), (ring[2].Latitude, ring[2].Longitude));
        Assert.Equal((-43.5, 172.5, "Hill Farm"), (back.Location.Latitude, back.Location.Longitude, back.Property.Name));
        Assert.Equal("8/plan.pdf", back.Files.Single().Path);
    }

    [Fact]
    public void MergedIncidentClasses_CarryEveryMemberOnTheWire()
    {
        // Every member read in the expected tuples must map from these JSON names on the task and
        // risk entries.
        var json = "{\"LinkedTasks\":[{\"TaskId\":3,\"Title\":\"Fix gate\",\"Name\":\"Gate\",\"HasEditPermission\":true}]," +
                   "\"IncidentRisks\":[{\"Id\":1,\"RiskId\":9,\"Title\":\"Bull\",\"RiskTitle\":\"Bull in paddock\"}]}";

        var incident = JsonConvert.DeserializeObject<IncidentDto>(json);

        var task = incident.LinkedTasks.Single();
        Assert.Equal((3L, "Fix gate", "Gate", true), (task.TaskId, task.Title, task.Name, task.HasEditPermission));
        var risk = incident.IncidentRisks.Single();
        Assert.Equal((1L, (long?)9, "Bull", "Bull in paddock"), (risk.Id, risk.RiskId, risk.Title, risk.RiskTitle));
    }

    [Fact]
    public void ContactDtos_AreContactsForPreUsers()
    {
        var kiosk = JsonConvert.DeserializeObject<KioskUserDto>("{\"FirstName\":\"Ana\",\"Email\":\"a@b.nz\",\"PhoneNumber\":\"021\"}");

        // FromContact copies name, email and phone from the contact, and AcceptedMarketing is
        // expected to be false.
        var preUser = CreatePreUserDto.FromContact(kiosk);

        Assert.Equal(("Ana", "a@b.nz", "021", false), (preUser.FirstName, preUser.Email, preUser.PhoneNumber, preUser.AcceptedMarketing));
    }

    /// <summary>
    /// A space in the first name fails the pattern, while one in the last name is allowed. An empty
    /// first name gives only the required text, not the pattern text.
    /// </summary>
    [Theory]
    [InlineData("Ana Maria", "Lee", "That doesn't look right.")]
    [InlineData("Ana", "Van Lee", null)]
    [InlineData("", "Lee", "First name is required.")]
    public void EditProfile_NamePatternsAndRequiredTexts(string first, string last, string expected)
    {
        var errors = Validate(new EditProfileDto { FirstName = first, LastName = last, PhoneNumber = "0211234", SelectedPhonePrefix = "+64" });

        Assert.Equal(expected == null ? Array.Empty<string>() : new[] { expected }, errors);
    }

    /// <summary>
    /// Without a property or an industry id the text is empty. An industry id is shown as is, and a
    /// Brirobex id is prefixed.
    /// </summary>
    [Theory]
    [InlineData(null, null, null, "")]
    [InlineData(null, "NZ1", null, "NZ1")]
    [InlineData(null, null, 5L, "Brirobex Id: 5")]
    public void MovementTexts_PreferPropertyThenIndustryId(string name, string industryId, long? id, string expected)
    {
        var text = id.HasValue
            ? new MovementPropertyIdDto { BrirobexId = id }.ToString()
            : new MovementPropertyDto { Property = name == null ? null : new PropertyNameDto { Name = name }, IndustryId = industryId }.ToString();

        Assert.Equal(expected, text);
    }

    [Fact]
    public void PopulateMissingDays_ReplacesOutOfOrderEntryWithDefault()
    {
        var today = DateTime.UtcNow.Date;
        var counts = new List<ConnectionCountsForDateDto>
        {
            new() { Date = today, BinMovementsCount = 1 },
            new() { Date = today.AddDays(-1), BinMovementsCount = 2 },
        };

        // The first entry is today and the next is a day earlier. Only the counts 1 and 0 come
        // back, so the earlier entry's 2 is not kept.
        Assert.Equal(new[] { 1, 0 }, counts.PopulateMissingDaysWithDefault().Select(c => c.BinMovementsCount));
    }

    [Fact]
    public async Task ImageUris_OtherSchemesAreNotSupported()
    {
        // An ftp URI is rejected with NotSupportedException rather than fetched.
        await Assert.ThrowsAsync<NotSupportedException>(() => "ftp://host/a.png".ToBase64Str());
    }

    [Fact]
    public void MapFields_EmptyCollectionGivesOnlyGeojsonColumnAndNoRows()
    {
        // With no features there are no property keys, so only the _geojson column is made and
        // there are no rows.
        var dataSet = new DataSetVersioned(new FeatureCollection(new List<Feature>()), "ds", "None");

        Assert.Equal("_geojson", dataSet.data.fields.Single().name);
        Assert.Empty(dataSet.data.allData);
    }

    [Fact]
    public void UserTraits_WithoutActiveCompany_HaveOnlyTheBasicKeys()
    {
        var traits = new UserInfoDto { FirstName = "Ana" }.ToSegmentTraits();

        // Keys are compared in order, and no company keys appear without an active company.
        // InfoForUserInCompany gives null for a company the user is not in.
        Assert.Equal(new[] { "email", "first_name", "last_name", "jobtitle" }, traits.Keys);
        Assert.Null(new UserInfoDto().InfoForUserInCompany(1));
    }

    [Fact]
    public void D5_PropertyTypesAndMetricLabels()
    {
        // Sorting the pairs by value, with each field given a distinct number from 1 upward, turns
        // the expected string into a check of which label belongs to which field.
        static string Labels(IEnumerable<KeyValuePair<string, NumericValueDto>> pairs) =>
            string.Join(", ", pairs.OrderBy(p => p.Value.Number).Select(p => p.Key));

        // Farm types are written as comma-joined codes with no spaces.
        Assert.Equal("101,102", new[] { FarmType.Beef, FarmType.Dairy }.GetPropertyTypesString());
        Assert.Equal("Total Company Members, Total Teams, Members Not In Any Team, Pending Invites", Labels(new TeamsMetricDto
            { NumCompanyMembers = 1, NumTeams = 2, NumCompanyMembersInNoTeam = 3, NumPendingInvites = 4 }.GetMetricPairs()));
        Assert.Equal("Overdue Check-ins, Company Owned Property Check-ins, Visited Property Check-ins", Labels(new CheckInsMetricDto
            { NumOverdueCheckIns = 1, NumCheckInsToOwnedProperties = 2, NumCheckInsToVisitedProperties = 3 }.GetMetricPairs()));
        Assert.Equal("Total Risks, Unreviewed Risks, Properties With No Risks", Labels(new RisksMetricDto
            { TotalNumRisks = 1, NumUnreviewedRisks = 2, NumPropertiesWithNoRisks = 3 }.GetMetricPairs()));
        Assert.Equal("Task Created, Tasks On Properties, Tasks Assigned, Properties With No Tasks", Labels(new TasksMetricDto
        {
            NumTasksCreatedByCompany = 1, NumTasksOnCompanyProperties = 2, NumTasksAssignedToCompanyMembers = 3, NumPropertiesWithNoTasks = 4
        }.GetMetricPairs()));
        Assert.Equal("Total Blocks, Properties With No Blocks",
            Labels(new BlocksMetricDto { TotalNumBlocks = 1, NumPropertiesWithNoBlocks = 2 }.GetMetricPairs()));
        Assert.Equal("Total Questions, Properties With No Questions", Labels(new CheckInQuestionMetricDto
            { TotalNumCheckInQuestions = 1, NumPropertiesWithNoCheckInQuestions = 2 }.GetMetricPairs()));
    }

    [Fact]
    public void D6_MonitoringCompanyComparer_NullStringsEqualEmpty()
    {
        // Null and empty IndustryIdValue count as equal and must hash alike, so set and dictionary
        // lookups agree. IndustryIdShownToPropertyAdmins still counts, and a null argument is
        // unequal.
        var comparer = new MonitoringCompanyDetailsDtoEqualityComparer();
        var a = new MonitoringCompanyDetailsDto { CompanyId = 1, Name = "Acme", IndustryIdValue = null };
        var b = new MonitoringCompanyDetailsDto { CompanyId = 1, Name = "Acme", IndustryIdValue = "" };

        Assert.True(comparer.Equals(a, b));
        Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(b));
        Assert.False(comparer.Equals(a, new MonitoringCompanyDetailsDto { CompanyId = 1, Name = "Acme", IndustryIdShownToPropertyAdmins = true }));
        Assert.False(comparer.Equals(a, null));
    }

    [Theory]
    [InlineData(" ", null, false)] // whitespace counts as empty
    [InlineData(null, 0.0, true)] // a zero coordinate is set
    [InlineData("NZ1", null, true)]
    public void D6_SuggestedProperty_HasFields(string industryId, double? latitude, bool expected)
    {
        // Email is blank in every case, so only IndustryId and Latitude decide the result.
        Assert.Equal(expected, new SuggestedMonitoredPropertyDto { Email = "", IndustryId = industryId, Latitude = latitude }.HasFields());
    }

    [Fact]
    public void D9_FileDto_ContentAsBase64()
    {
        // The bytes are base64-encoded as they are, with no data URI prefix.
        Assert.Equal("AQID", new FileDto { Bytes = new byte[] { 1, 2, 3 } }.GetBase64EncodedFileContent());
    }

    [Fact]
    public void D10_MapConfig_VersionAndStyleKeyedByItsType()
    {
        // Even with no layers the config carries version v1, and the map style's styleType names
        // the key under mapStyles whose id equals that type.
        var json = JObject.FromObject(new ConfigVersioned(new List<LayerConfig>()));

        Assert.Equal("v1", (string)json["version"]);
        var style = json["config"]["mapStyle"];
        Assert.Equal((string)style["styleType"], (string)style["mapStyles"][(string)style["styleType"]]["id"]);
    }
}
