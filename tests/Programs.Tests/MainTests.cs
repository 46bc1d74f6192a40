/*
 * Finds every type in the Programs assembly with a static Main, runs each with console output
 * captured, and checks that it prints the two expected answers.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

public class MainTests
{
    const string Expected =
        "Answer\n" +
        "羊を連れて右,何も連れずに左,キャベツを連れて右,羊を連れて左,狼を連れて右,何も連れずに左,羊を連れて右,\n" +
        "Answer\n" +
        "羊を連れて右,何も連れずに左,狼を連れて右,羊を連れて左,キャベツを連れて右,何も連れずに左,羊を連れて右,\n";

    static MethodInfo MainOf(Type type) =>
        type.GetMethod("Main", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);

    public static TheoryData<string> Programs()
    {
        var data = new TheoryData<string>();
        // Each type with any static Main, public or not, becomes one theory case, passed by its
        // full name.
        foreach (Type type in Assembly.Load("Programs").GetTypes().Where(t => MainOf(t) != null))
            data.Add(type.FullName);
        return data;
    }

    [Theory]
    [MemberData(nameof(Programs))]
    public void MainPrintsEveryShortestPlan(string name)
    {
        MethodInfo main = MainOf(Assembly.Load("Programs").GetType(name));
        TextWriter console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            // A Main that takes string[] gets an empty array; a parameterless one gets no
            // arguments.
            main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
        }
        finally
        {
            Console.SetOut(console);
        }
        // Line endings are normalised so the check holds whatever newline the program writes.
        Assert.Equal(Expected, output.ToString().Replace("\r\n", "\n"));
    }
}
