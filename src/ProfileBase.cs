/*
 * Abstract base for profiles: subclasses supply the name, title and reset logic, while the base
 * holds the owner record, an exclusion list string, a removable-media flag, and public tags and
 * options. ToString returns the profile name, so list controls show that name.
 */
using System.Collections.Generic;

public abstract class ProfileBase {protected ProfileBase(){}

private OwnerRecord owner = null;
private string exclusionList = null;
private bool scanRemovableMedia = false;

public abstract string ProfileName();

public abstract string ProfileTitle();

public abstract void ResetProfile();

public List<string> Tags = new List<string>();

public OptionSet Options = new OptionSet();

public OwnerRecord GetOwner(){
return owner;}

public void SetOwner(OwnerRecord owner){ this.owner = owner;}

public string GetExclusionList(){
return exclusionList;}

public void SetExclusionList(string exclusionList){ this.exclusionList = exclusionList;}

public bool GetScanRemovableMedia(){
return scanRemovableMedia;}

public void SetScanRemovableMedia(bool scanRemovableMedia){ this.scanRemovableMedia = scanRemovableMedia;}
public override string ToString()
{
return ProfileName();
}
}
