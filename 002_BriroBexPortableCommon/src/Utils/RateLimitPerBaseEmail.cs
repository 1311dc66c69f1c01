namespace BriroBex.Portable.Common.Utils;

/// <summary>
/// State is held in memory per instance, with no locking, so concurrent use needs outside
/// synchronisation.
/// </summary>
public class RateLimitPerBaseEmail
{
    private readonly int _maxPerHour;
    private readonly Dictionary<string, List<DateTime>> _lastRequestsForEmails = new Dictionary<string, List<DateTime>>();

    public RateLimitPerBaseEmail(int maxPerHour)
    {
        _maxPerHour = maxPerHour;
    }

    public bool CheckRequest(string email)
    {
        var baseEmail = GetBaseEmail(email);

        if (_lastRequestsForEmails.TryGetValue(baseEmail, out var existing))
        {
            // Requests from the last hour are counted, and fewer than _maxPerHour recorded ones
            // still pass, so at most _maxPerHour requests in an hour are allowed when each is
            // recorded after its check.
            return existing.Count(d => d.AddHours(1) > DateTime.Now) < _maxPerHour;
        }

        return true;
    }

    public void RecordRequest(string email)
    {
        var now = DateTime.Now;
        var baseEmail = GetBaseEmail(email);

        if (_lastRequestsForEmails.TryGetValue(baseEmail, out var existing))
        {
            var oneHourAgo = now.AddHours(-1);
            // Entries older than an hour are pruned only when a new request is recorded for the
            // same address.
            _lastRequestsForEmails[baseEmail] = existing.Where(dateTime => dateTime > oneHourAgo).ToList();
            _lastRequestsForEmails[baseEmail].Add(now);
        }
        else
        {
            _lastRequestsForEmails[baseEmail] = new List<DateTime>() { now };
        }
    }

    public string GetBaseEmail(string email)
    {
        var index = email.IndexOf('+');
        var atIndex = email.IndexOf('@');
        index = index == -1 ? atIndex : index;

        return email.Substring(0, index).Replace(".", "") + email.Substring(atIndex);
    }
}
