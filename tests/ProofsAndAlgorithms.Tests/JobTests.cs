/*
 * Checks that several classes from different namespaces agree on the same small behaviors:
 * identity, ordinary composition, Kleisli composition over Identity, singleton lists and
 * sequences, refused dynamic addition and the Free default. Six of the seven tests put their
 * classes in one array typed as a shared F# function base, then run identical assertions on each
 * element in a loop. Adding a class to one of these arrays holds it to the same checks. The tests
 * share no state.
 */
using System;
using System.Collections.Generic;
using FSharpPlus.Data;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
    public class JobTests
    {
        [Fact]
        public void IdentityReturnsTheSameReferenceAndNull()
        {
            // The array's element type makes every class answer through the same
            // FSharpFunc<object, object>.Invoke, as any caller holding the base type would.
            var copies = new FSharpFunc<object, object>[]
            {
                new App.Functional.ClosureHelpers.IdentityFunction<object>(),
                new Compat.Closures.ClosureHelpers.IdentityFunction<object>(),
                new Functional.IdentityFunctions.IdentityFunction<object>(),
                new Functional.IdentityFunctions.IdentityFunctionAlt<object>(),
                new Functional.IdentityFunctions.IdentityFunctionCopy<object>(),
                new Functional.Closures.IdentityFunction<object>(),
            };
            // A fresh object, so Assert.Same passes only if Invoke returns this very reference,
            // not merely an equal value.
            var value = new object();
            foreach (var identity in copies)
            {
                Assert.Same(value, identity.Invoke(value));
                // Null must come back as null rather than throw.
                Assert.Null(identity.Invoke(null));
            }
        }

        [Fact]
        public void CompositionRunsFunc1First()
        {
            var func2 = FSharpFunc<int, int>.FromConverter(x => x * 2);
            var func1 = FSharpFunc<int, int>.FromConverter(x => x + 1);
            // Every constructor gets func2 first and func1 second; the test name says func1, the
            // second argument, is applied first.
            var copies = new FSharpFunc<int, int>[]
            {
                new App.Functional.ClosureHelpers.ComposedFunction<int>(func2, func1),
                new Compat.Closures.ClosureHelpers.ComposedFunction<int>(func2, func1),
                new Functional.Closures.ComposedFunction<int>(func2, func1),
            };
            foreach (var composed in copies)
            {
                // 3 + 1 = 4, then 4 * 2 = 8; the opposite order would give 3 * 2 + 1 = 7, so 8
                // fixes which function runs first.
                Assert.Equal(8, composed.Invoke(3));
            }
        }

        [Fact]
        public void KleisliCompositionFeedsTheFirstItemToTheSecond()
        {
            // The type changes to string in the middle, so second can only receive the item that
            // first's Identity carries.
            var first = FSharpFunc<int, Identity<string>>.FromConverter(x => new Identity<string>((x * 2).ToString()));
            var second = FSharpFunc<string, Identity<int>>.FromConverter(s => new Identity<int>(int.Parse(s) + 1));
            var copies = new FSharpFunc<int, Identity<int>>[]
            {
                new App.Functional.FunctionComposition.ComposedFunction<int, string, int>(first, second),
                new App.Obfuscated.FunctionComposition.ComposedFunction<int, string, int>(first, second),
                new Composition.Combinators.ComposedFunction<int, string, int>(first, second),
                new Composition.FunctionComposition.IdentityComposer<int, string, int>(first, second),
                new FunctionalAdapters.IdentityCompositionFunctions.IdentityComposer<int, string, int>(first, second),
                new Functional.Composition.ComposedFunction<int, string, int>(first, second),
                new Functional.Kleisli.KleisliComposition.ComposedIdentityFunc<int, string, int>(first, second),
                new FunctionComposition.IdentityFunctions.ComposedIdentityFunction<int, string, int>(first, second),
                new Identity.Binding.IdentityBinds.BindComposition<string, int, int>(first, second),
            };
            foreach (var composed in copies)
            {
                // 20 * 2 = 40, the text "40" parsed plus 1 gives 41; item unwraps the final
                // Identity.
                Assert.Equal(41, composed.Invoke(20).item);
            }
        }

        [Fact]
        public void SingletonListHoldsTheValueNullToo()
        {
            var copies = new FSharpFunc<object, FSharpList<object>>[]
            {
                App.SingletonFunctions.SingletonListFunc<object>.Instance,
                App.Singletons.SingletonFunctions.ToSingletonList<object>.Instance,
                Functional.Kleisli.SingletonListFunctions.SingletonListFunc<object>.Instance,
                FunctionalAdapters.SingletonListFunctions.SingletonListFunction<object>.Instance,
                FunctionComposition.SingletonListFunctions.SingletonListFunction<object>.Instance,
                ListWrapping.ListFunctions.SingletonListMapper<object>.Instance,
            };
            foreach (var singleton in copies)
            {
                // Assert.Equal compares element by element, so the list holding the boxed 5
                // matches the one-element array.
                Assert.Equal(new object[] { 5 }, singleton.Invoke(5));
                // A null value still gives a one-element list, not an empty list or an exception.
                Assert.Equal(new object[] { null }, singleton.Invoke(null));
            }
        }

        [Fact]
        public void SingletonSequenceYieldsOnlyTheValue()
        {
            var copies = new FSharpFunc<int, IEnumerable<int>>[]
            {
                App.Obfuscated.Sequences.ConstantSequenceFunction<int>.Instance,
                Sequences.SequenceHelpers.SingletonSequenceFunc<int>.Instance,
            };
            foreach (var singleton in copies)
            {
                // Exactly one element, 7: a sequence that repeats the value or yields nothing
                // fails.
                Assert.Equal(new[] { 7 }, singleton.Invoke(7));
            }
        }

        [Fact]
        public void DynamicAdditionIsRefused()
        {
            // Each is built with null, as only the refusal of Invoke is checked.
            var copies = new OptimizedClosures.FSharpFunc<int, int, int>[]
            {
                new App.Functional.ClosureHelpers.AdditionClosureF<int, int>(null),
                new App.Functional.ClosureHelpers.AdditionClosureG<int, int>(null),
                new App.Functional.ClosureHelpers.AdditionClosureH<int, int>(null),
                new App.Functional.ClosureHelpers.AdditionClosureI<int, int>(null),
                new Compat.Closures.ClosureHelpers.AddClosureOne<int, int>(null),
                new Compat.Closures.ClosureHelpers.AddClosureTwo<int, int>(null),
                new Compat.Closures.ClosureHelpers.AddClosureThree<int, int>(null),
                new Compat.Closures.ClosureHelpers.AddClosureFour<int, int>(null),
                new Functional.Closures.UnsupportedAdditionClosureOne<int, int>(null),
                new Functional.Closures.UnsupportedAdditionClosureTwo<int, int>(null),
                new Functional.Closures.UnsupportedAdditionClosureThree<int, int>(null),
                new Functional.Closures.UnsupportedAdditionClosureFour<int, int>(null),
            };
            foreach (var addition in copies)
            {
                // Assert.Throws demands exactly NotSupportedException; a subclass or any other
                // exception fails the test.
                var refused = Assert.Throws<NotSupportedException>(() => addition.Invoke(1, 2));
                // The message is compared word for word; the example program prints this same
                // text.
                Assert.Equal("Dynamic invocation of + is not supported", refused.Message);
            }
        }

        [Fact]
        public void FreeDefaultIgnoresItsArgument()
        {
            // With null as the argument both classes return 0, the default of int, so no Free
            // value is needed.
            Assert.Equal(0, FreePrimitives.DefaultValueFunc<object, string, int>.DefaultInstance.Invoke(null));
            Assert.Equal(0, FreePrimitives.DefaultResult<object, string, int>.Instance.Invoke(null));
        }
    }
}
