/*
 * xUnit tests drive the app through the console, feeding input with Console.SetIn and reading
 * screen output with Console.SetOut. They cover start-up, the input box's OK and cancel results,
 * and the exception log.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using PRA;
using Xunit;

public class PRATests
{
    [Fact]
    public void StartOpensMainScreenAfterSplash()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Console.SetIn(new StringReader("15\n"));
        Application.Context.StartActivity(new Intent(Application.Context, typeof(SplashActivity)));
        // No output may appear within the first 2.8 seconds, so the splash must hold at least that
        // long before the main screen prompts.
        Assert.False(SpinWait.SpinUntil(() => output.ToString() != "", 2800));
        // The trailing "15" line is the title being printed after the input box accepts the fed
        // line.
        Assert.True(SpinWait.SpinUntil(() => output.ToString() == "Prozente eingeben (bitte hier eingeben...): 15\n", 5000));
    }

    [Fact]
    public async Task InputBoxReturnsTextOnOkAndInitialValueOnCancel()
    {
        Console.SetIn(new StringReader("42\n"));
        Result result = await InputBox.Show(Application.Context, "7");
        Assert.Equal(MyDialogResult.OK, result.yesNoDialogResult);
        Assert.Equal("42", result.strInput);
        // An empty reader makes ReadLine return null, which counts as cancel.
        Console.SetIn(new StringReader(""));
        result = await InputBox.Show(Application.Context, "7");
        Assert.Equal(MyDialogResult.CANCEL, result.yesNoDialogResult);
        Assert.Equal("7", result.strInput);
    }

    [Fact]
    public void WriteExceptionLogWritesTheException()
    {
        string message = Guid.NewGuid().ToString();
        Log.WriteExceptionLog(new Exception(message));
        Assert.Contains(message, File.ReadAllText(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "exception.log")));
    }
}
