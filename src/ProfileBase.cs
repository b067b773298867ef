using System.Collections.Generic;

/// <summary>
/// Subclasses supply name, title and reset. ToString returns ProfileName, so controls that list
/// profiles show that name.
/// </summary>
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
var value = owner;
return value;}

public void SetOwner(OwnerRecord owner){ this.owner = owner;}

public string GetExclusionList(){
var value = exclusionList;
return value;}

public void SetExclusionList(string exclusionList){ this.exclusionList = exclusionList;}

public bool GetScanRemovableMedia(){
var value = scanRemovableMedia;
return value;}

public void SetScanRemovableMedia(bool scanRemovableMedia){ this.scanRemovableMedia = scanRemovableMedia;}
public override string ToString()
{
// Clone on a string returns the same instance, so this equals ProfileName().
string name = (string) ProfileName().Clone();
return (name);
}
}
