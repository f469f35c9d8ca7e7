/*
 * Exposes, on the LookupUK client (a SoapHttpClientProtocol subclass), public events that callers
 * subscribe to, each with its own handler delegate type. Every event has explicit add and remove
 * accessors that only combine or remove the given handler on that event's own backing field.
 * Subscribing therefore runs no validation, locking or other side effect, and nothing in this part
 * raises any event; it only tracks who is subscribed.
 */
namespace ZalroVo.uk.co.postcodeanywhere.services {

  public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Each completion event below stores its subscribers in a private delegate field named after
    /// the event (ByFreeTextCompletedEvent, ...) and forwards add and remove to it, so handlers are
    /// combined with + and detached with - in the usual multicast way.
    /// </summary>
    public event ByFreeTextCompletedEventHandler ByFreeTextCompleted {
      // Combining onto a null field yields the handler itself, and adding null leaves the list
      // unchanged. Adding the same handler twice makes it run twice each time the event is raised.
      add { ByFreeTextCompletedEvent += value; }
      // Removal drops the last matching occurrence only, and removing a handler that was never
      // added leaves the field unchanged. Removing the only remaining handler sets the field back
      // to null, so any code that raises the event must check for null, because invoking a null
      // delegate throws.
      remove { ByFreeTextCompletedEvent -= value; }
    }
    
    /// <summary>
    /// This event has its own delegate type and field, so a handler attached to ByFreeTextCompleted
    /// is not called through this event; each variant must be subscribed separately.
    /// </summary>
    public event ByFreeText_DataSetCompletedEventHandler ByFreeText_DataSetCompleted {
      add { ByFreeText_DataSetCompletedEvent += value; }
      remove { ByFreeText_DataSetCompletedEvent -= value; }
    }
    
    public event ByFreeText_CombinedCompletedEventHandler ByFreeText_CombinedCompleted {
      add { ByFreeText_CombinedCompletedEvent += value; }
      remove { ByFreeText_CombinedCompletedEvent -= value; }
    }
    
    /// <summary>
    /// FetchAddress_Simple, FetchAddress, FetchAddress2 and FetchAddress_DataSet are four
    /// independent events, each with its own field. Attaching one handler to all four needs four
    /// separate subscriptions.
    /// </summary>
    public event FetchAddress_SimpleCompletedEventHandler FetchAddress_SimpleCompleted {
      add { FetchAddress_SimpleCompletedEvent += value; }
      remove { FetchAddress_SimpleCompletedEvent -= value; }
    }
    
    public event FetchAddressCompletedEventHandler FetchAddressCompleted {
      add { FetchAddressCompletedEvent += value; }
      remove { FetchAddressCompletedEvent -= value; }
    }
    
    public event FetchAddress2CompletedEventHandler FetchAddress2Completed {
      add { FetchAddress2CompletedEvent += value; }
      remove { FetchAddress2CompletedEvent -= value; }
    }
    
    public event FastAddress2CompletedEventHandler FastAddress2Completed {
      add { FastAddress2CompletedEvent += value; }
      remove { FastAddress2CompletedEvent -= value; }
    }
    
    public event FastAddressCompletedEventHandler FastAddressCompleted {
      add { FastAddressCompletedEvent += value; }
      remove { FastAddressCompletedEvent -= value; }
    }
    
    public event FetchAddress_DataSetCompletedEventHandler FetchAddress_DataSetCompleted {
      add { FetchAddress_DataSetCompletedEvent += value; }
      remove { FetchAddress_DataSetCompletedEvent -= value; }
    }
    
    public event FastAddress_DataSetCompletedEventHandler FastAddress_DataSetCompleted {
      add { FastAddress_DataSetCompletedEvent += value; }
      remove { FastAddress_DataSetCompletedEvent -= value; }
    }
    
    /// <summary>
    /// DistanceCompleted is the only event here whose name does not begin with ByFreeText, Fetch,
    /// Fast, Nearest or StoredNearest, and it has no _DataSet companion.
    /// </summary>
    public event DistanceCompletedEventHandler DistanceCompleted {
      add { DistanceCompletedEvent += value; }
      remove { DistanceCompletedEvent -= value; }
    }
    
    public event NearestPostcodeCompletedEventHandler NearestPostcodeCompleted {
      add { NearestPostcodeCompletedEvent += value; }
      remove { NearestPostcodeCompletedEvent -= value; }
    }
    
    public event NearestPostcode_DataSetCompletedEventHandler NearestPostcode_DataSetCompleted {
      add { NearestPostcode_DataSetCompletedEvent += value; }
      remove { NearestPostcode_DataSetCompletedEvent -= value; }
    }
    
    public event NearestPropertyCompletedEventHandler NearestPropertyCompleted {
      add { NearestPropertyCompletedEvent += value; }
      remove { NearestPropertyCompletedEvent -= value; }
    }
    
    public event NearestProperty_DataSetCompletedEventHandler NearestProperty_DataSetCompleted {
      add { NearestProperty_DataSetCompletedEvent += value; }
      remove { NearestProperty_DataSetCompletedEvent -= value; }
    }
    
    public event NearestCompletedEventHandler NearestCompleted {
      add { NearestCompletedEvent += value; }
      remove { NearestCompletedEvent -= value; }
    }
    
    public event Nearest_DataSetCompletedEventHandler Nearest_DataSetCompleted {
      add { Nearest_DataSetCompletedEvent += value; }
      remove { Nearest_DataSetCompletedEvent -= value; }
    }
    
    public event Nearest2CompletedEventHandler Nearest2Completed {
      add { Nearest2CompletedEvent += value; }
      remove { Nearest2CompletedEvent -= value; }
    }
    
    public event Nearest2_DataSetCompletedEventHandler Nearest2_DataSetCompleted {
      add { Nearest2_DataSetCompletedEvent += value; }
      remove { Nearest2_DataSetCompletedEvent -= value; }
    }
    
    public event StoredNearestCompletedEventHandler StoredNearestCompleted {
      add { StoredNearestCompletedEvent += value; }
      remove { StoredNearestCompletedEvent -= value; }
    }
    
    public event StoredNearest_DataSetCompletedEventHandler StoredNearest_DataSetCompleted {
      add { StoredNearest_DataSetCompletedEvent += value; }
      remove { StoredNearest_DataSetCompletedEvent -= value; }
    }
    
    public event StoredNearest2CompletedEventHandler StoredNearest2Completed {
      add { StoredNearest2CompletedEvent += value; }
      remove { StoredNearest2CompletedEvent -= value; }
    }
    
    public event StoredNearest2_DataSetCompletedEventHandler StoredNearest2_DataSetCompleted {
      add { StoredNearest2_DataSetCompletedEvent += value; }
      remove { StoredNearest2_DataSetCompletedEvent -= value; }
    }
    
    /// <summary>
    /// StoredNearest3Completed has no _DataSet companion in this list, unlike StoredNearest and
    /// StoredNearest2, so there is no matching event for it to pair with.
    /// </summary>
    public event StoredNearest3CompletedEventHandler StoredNearest3Completed {
      add { StoredNearest3CompletedEvent += value; }
      remove { StoredNearest3CompletedEvent -= value; }
    }
    
    public event NearestRadialCompletedEventHandler NearestRadialCompleted {
      add { NearestRadialCompletedEvent += value; }
      remove { NearestRadialCompletedEvent -= value; }
    }
    
    public event NearestRadial_DataSetCompletedEventHandler NearestRadial_DataSetCompleted {
      add { NearestRadial_DataSetCompletedEvent += value; }
      remove { NearestRadial_DataSetCompletedEvent -= value; }
    }
    
    public event StoredNearestRadialCompletedEventHandler StoredNearestRadialCompleted {
      add { StoredNearestRadialCompletedEvent += value; }
      remove { StoredNearestRadialCompletedEvent -= value; }
    }
    
    /// <summary>
    /// Because the accessors are custom, code outside the class can only add and remove handlers
    /// here; it cannot invoke the event or replace its field.
    /// </summary>
    public event StoredNearestRadial_DataSetCompletedEventHandler StoredNearestRadial_DataSetCompleted {
      add { StoredNearestRadial_DataSetCompletedEvent += value; }
      remove { StoredNearestRadial_DataSetCompletedEvent -= value; }
    }
  }
}
