/*
 * Binds a Java interface with type parameters R and ACTION to a .NET interface with one read-only
 * property. The Register attribute names the invoker type used to wrap Java instances of it.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Kotlin.Jvm.Functions;

namespace RU.Obnetia.Sdk.March {
    // Metadata.xml XPath interface reference: path="/api/package[@name='ru.obnetia.sdk.march']/interface[@name='Command']"
    [Register ("ru/obnetia/sdk/march/Command", "", "RU.Obnetia.Sdk.March.ICommandInvoker")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"R", "ACTION"})]
    public interface ICommand : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
        
        // Maps to the Java getTransform method, which returns a Kotlin one-argument function. The
        // R and ACTION type parameters do not appear in this signature, so callers get an untyped
        // IFunction1.
        IFunction1 Transform {
            // Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/interface[@name='Command']/method[@name='getTransform' and count(parameter)=0]"
            [Register ("getTransform", "()Lkotlin/jvm/functions/Function1;", "GetGetTransformHandler:RU.Obnetia.Sdk.March.ICommandInvoker, Obnetia.Sdk.March")]
            get;
        }
    }
}
