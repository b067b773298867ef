using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// One node of the scan results: a category (a profile's Options) holding its issues in
/// GetEntries(), or one issue with its text, comment, snippet and count. SetKey sets the category
/// key the saved rows carry.
/// </summary>
public sealed class OptionSet
{
    private readonly string text;
    private readonly string comment;
    private readonly string snippet;
    private readonly string issuesInt;
    private readonly List<OptionSet> issues = new List<OptionSet>();
    private string key;
    private CheckState checkState;

    public OptionSet()
    {
    }

    public OptionSet(string text, string comment, string snippet, string issuesInt)
    {
        this.text = text;
        this.comment = comment;
        this.snippet = snippet;
        this.issuesInt = issuesInt;
    }

    public void SetKey(string key)
    {
        this.key = key;
    }

    public void SetCheckState(CheckState state)
    {
        checkState = state;
    }

    public List<OptionSet> GetEntries()
    {
        return issues;
    }

    public string GetKey()
    {
        return key;
    }

    public string GetText()
    {
        return text;
    }

    public string GetComment()
    {
        return comment;
    }

    public string GetSnippet()
    {
        return snippet;
    }

    public string GetIssuesInt()
    {
        return issuesInt;
    }

    public CheckState GetCheckState()
    {
        return checkState;
    }
}

/// <summary>
/// Where a finding comes from.
/// </summary>
public enum ReportSource
{
    System
}
