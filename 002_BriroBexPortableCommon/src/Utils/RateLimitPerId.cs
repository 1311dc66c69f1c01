namespace BriroBex.Portable.Common.Utils;

/// <summary>
/// State is held in memory per instance, with no locking; entries older than an hour are pruned when
/// a new request is recorded for the same id.
/// </summary>
public class RateLimitPerId
{
    private readonly int _maxPerHour;
    private readonly Dictionary<long, List<DateTime>> _lastRequestsForId = new Dictionary<long, List<DateTime>>();

    public RateLimitPerId(int maxPerHour)
    {
        _maxPerHour = maxPerHour;
    }

    public bool CheckRequest(long id)
    {
        if (_lastRequestsForId.TryGetValue(id, out var existing))
        {
            // As with the email limiter, fewer than _maxPerHour requests recorded within the last
            // hour still pass.
            return existing.Count(d => d.AddHours(1) > DateTime.Now) < _maxPerHour;
        }

        return true;
    }

    public void RecordRequest(long id)
    {
        if (_lastRequestsForId.TryGetValue(id, out var existing))
        {
            existing.RemoveAll(dateTime => dateTime <= DateTime.Now.AddHours(-1));
            existing.Add(DateTime.Now);
        }
        else
        {
            _lastRequestsForId[id] = new List<DateTime>() { DateTime.Now };
        }
    }
}
