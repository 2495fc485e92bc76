// The library's example: for each integer argument, one line a job.
using System;
using FSharpPlus.Data;
using Microsoft.FSharp.Core;

var identity = new Functional.Closures.IdentityFunction<int>();
var plusOne = FSharpFunc<int, int>.FromConverter(x => x + 1);
var timesTwo = FSharpFunc<int, int>.FromConverter(x => x * 2);
// The outer function is passed first: the second argument runs first, so x = 3 gives (3 + 1) * 2 =
// 8.
var composed = new Functional.Closures.ComposedFunction<int>(timesTwo, plusOne);
// Here the first function runs first and its Identity item feeds the second; x = 3 gives 4, then
// 8.
var kleisli = new Functional.Composition.ComposedFunction<int, int, int>(
    FSharpFunc<int, Identity<int>>.FromConverter(x => new Identity<int>(x + 1)),
    FSharpFunc<int, Identity<int>>.FromConverter(x => new Identity<int>(x * 2)));
// Built with plusOne, yet a two-argument Invoke throws NotSupportedException, which the loop below
// catches and prints.
var addition = new Functional.Closures.UnsupportedAdditionClosureOne<int, int>(plusOne);

foreach (var arg in args)
{
    int x = int.Parse(arg);
    Console.WriteLine($"identity({x}) = {identity.Invoke(x)}");
    Console.WriteLine($"composition: ({x} + 1) * 2 = {composed.Invoke(x)}");
    Console.WriteLine($"Kleisli over Identity: ({x} + 1) * 2 = {kleisli.Invoke(x).item}");
    Console.WriteLine($"singleton list: {App.SingletonFunctions.SingletonListFunc<int>.Instance.Invoke(x)}");
    Console.WriteLine($"singleton sequence: [{string.Join("; ", Sequences.SequenceHelpers.SingletonSequenceFunc<int>.Instance.Invoke(x))}]");
    // Passing null is enough: the result is 0 whatever the argument.
    Console.WriteLine($"Free default: {FreePrimitives.DefaultValueFunc<int, int, int>.DefaultInstance.Invoke(null)}");
    try
    {
        addition.Invoke(x, x);
    }
    catch (NotSupportedException refused)
    {
        Console.WriteLine($"{x} + {x}: {refused.Message}");
    }
}
