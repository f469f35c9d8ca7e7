namespace ZalroVo.uk.co.postcodeanywhere.services {

  public partial class LookupUK : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <summary>
    /// Each completion event below stores its subscribers in a private delegate field with a one-
    /// or two-letter name (bs, bt, ... cv) and forwards add and remove to it, so handlers are
    /// combined with + and detached with - in the usual multicast way.
    /// </summary>
    public event ByFreeTextCompletedEventHandler ByFreeTextCompleted {
      add { bs += value; }
      remove { bs -= value; }
    }
    
    /// <summary>
    /// Every event has its own field; two events never share one, so detaching a handler from one
    /// event leaves the others untouched.
    /// </summary>
    public event ByFreeText_DataSetCompletedEventHandler ByFreeText_DataSetCompleted {
      add { bt += value; }
      remove { bt -= value; }
    }
    
    public event ByFreeText_CombinedCompletedEventHandler ByFreeText_CombinedCompleted {
      add { bu += value; }
      remove { bu -= value; }
    }
    
    public event FetchAddress_SimpleCompletedEventHandler FetchAddress_SimpleCompleted {
      add { bv += value; }
      remove { bv -= value; }
    }
    
    public event FetchAddressCompletedEventHandler FetchAddressCompleted {
      add { bw += value; }
      remove { bw -= value; }
    }
    
    public event FetchAddress2CompletedEventHandler FetchAddress2Completed {
      add { bx += value; }
      remove { bx -= value; }
    }
    
    /// <summary>
    /// FastAddress2Completed uses bz and FastAddressCompleted uses ca, so the field names do not
    /// run in event order and the pairing must be read from each accessor.
    /// </summary>
    public event FastAddress2CompletedEventHandler FastAddress2Completed {
      add { bz += value; }
      remove { bz -= value; }
    }
    
    public event FastAddressCompletedEventHandler FastAddressCompleted {
      add { ca += value; }
      remove { ca -= value; }
    }
    
    public event FetchAddress_DataSetCompletedEventHandler FetchAddress_DataSetCompleted {
      add { cb += value; }
      remove { cb -= value; }
    }
    
    public event FastAddress_DataSetCompletedEventHandler FastAddress_DataSetCompleted {
      add { cc += value; }
      remove { cc -= value; }
    }
    
    /// <summary>
    /// Removing a handler that was never added leaves the field unchanged, and removing the last
    /// one sets it back to null, so any code raising these events must check for null first.
    /// </summary>
    public event DistanceCompletedEventHandler DistanceCompleted {
      add { cd += value; }
      remove { cd -= value; }
    }
    
    public event NearestPostcodeCompletedEventHandler NearestPostcodeCompleted {
      add { ce += value; }
      remove { ce -= value; }
    }
    
    public event NearestPostcode_DataSetCompletedEventHandler NearestPostcode_DataSetCompleted {
      add { cf += value; }
      remove { cf -= value; }
    }
    
    public event NearestPropertyCompletedEventHandler NearestPropertyCompleted {
      add { cg += value; }
      remove { cg -= value; }
    }
    
    public event NearestProperty_DataSetCompletedEventHandler NearestProperty_DataSetCompleted {
      add { ch += value; }
      remove { ch -= value; }
    }
    
    public event NearestCompletedEventHandler NearestCompleted {
      add { ci += value; }
      remove { ci -= value; }
    }
    
    public event Nearest_DataSetCompletedEventHandler Nearest_DataSetCompleted {
      add { cj += value; }
      remove { cj -= value; }
    }
    
    public event Nearest2CompletedEventHandler Nearest2Completed {
      add { ck += value; }
      remove { ck -= value; }
    }
    
    public event Nearest2_DataSetCompletedEventHandler Nearest2_DataSetCompleted {
      add { cl += value; }
      remove { cl -= value; }
    }
    
    public event StoredNearestCompletedEventHandler StoredNearestCompleted {
      add { cm += value; }
      remove { cm -= value; }
    }
    
    public event StoredNearest_DataSetCompletedEventHandler StoredNearest_DataSetCompleted {
      add { cn += value; }
      remove { cn -= value; }
    }
    
    /// <summary>
    /// StoredNearest2Completed uses cp, not co; when adding or renaming an event, check the field
    /// each accessor names rather than following the letter sequence.
    /// </summary>
    public event StoredNearest2CompletedEventHandler StoredNearest2Completed {
      add { cp += value; }
      remove { cp -= value; }
    }
    
    public event StoredNearest2_DataSetCompletedEventHandler StoredNearest2_DataSetCompleted {
      add { cq += value; }
      remove { cq -= value; }
    }
    
    /// <summary>
    /// StoredNearest3Completed has no matching _DataSet event in this class, unlike the Nearest and
    /// StoredNearest variants around it.
    /// </summary>
    public event StoredNearest3CompletedEventHandler StoredNearest3Completed {
      add { cr += value; }
      remove { cr -= value; }
    }
    
    public event NearestRadialCompletedEventHandler NearestRadialCompleted {
      add { cs += value; }
      remove { cs -= value; }
    }
    
    public event NearestRadial_DataSetCompletedEventHandler NearestRadial_DataSetCompleted {
      add { ct += value; }
      remove { ct -= value; }
    }
    
    public event StoredNearestRadialCompletedEventHandler StoredNearestRadialCompleted {
      add { cu += value; }
      remove { cu -= value; }
    }
    
    public event StoredNearestRadial_DataSetCompletedEventHandler StoredNearestRadial_DataSetCompleted {
      add { cv += value; }
      remove { cv -= value; }
    }
  }
}
