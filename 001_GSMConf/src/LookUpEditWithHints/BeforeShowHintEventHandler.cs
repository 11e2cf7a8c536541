namespace LookUpEditWithHints;

/// <summary>
/// BeforeShowHintEventHandler
/// </summary>
public delegate string? BeforeShowHintEventHandler(object sender, BeforeShowHintEventArgs e);
