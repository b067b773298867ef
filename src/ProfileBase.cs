using System.Collections.Generic;

/// <summary>
/// Subclasses supply name, title and reset. ToString returns ProfileName, so controls that list
/// profiles show that name.
/// </summary>
public abstract class ProfileBase {protected ProfileBase(){}

private OwnerRecord owner = null;
private string title = null;
private bool isActive = false;

public abstract string ProfileName();

public abstract string ProfileTitle();

public abstract void ResetProfile();

public List<string> Tags = new List<string>();

public OptionSet Options = new OptionSet();

public OwnerRecord GetOwner(){
var value = owner;
return value;}

public void SetOwner(OwnerRecord owner){ this.owner = owner;}

public string GetTitle(){
var value = title;
return value;}

public void SetTitle(string title){ this.title = title;}

public bool GetIsActive(){
var value = isActive;
return value;}

public void SetIsActive(bool isActive){ this.isActive = isActive;}
public override string ToString()
{
// Clone on a string returns the same instance, so this equals ProfileName().
string name = (string) ProfileName().Clone();
return (name);
}
}
