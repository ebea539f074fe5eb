namespace Teigha.UserIO;

/// <summary>
/// Settings shared by the corner and point prompts.
/// </summary>
public class PromptCornerOptions : PromptOptions
{
}

/// <summary>
/// The result of a file-name prompt: the file name is the string result.
/// </summary>
public class PromptFileNameResult : PromptResult
{
}

/// <summary>
/// The stack of the commands an editor knows.
/// </summary>
public class CommandStack
{
}
