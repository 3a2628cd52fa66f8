# Builds MdmTool.exe, the stand-in native library beside it and the tests; runs them under Mono.
MONO_ENV = MONO_IOMAP=all
XBUILD = xbuild /nologo /verbosity:minimal

.PHONY: all build stub tests test run clean

all: build stub

build:
	$(XBUILD) MdmTool.csproj

stub: bin/libMdmDriverApi.so

bin/libMdmDriverApi.so: stubs/MdmDriverApi.c
	mkdir -p bin
	gcc -shared -fPIC -O2 -Wall -o $@ $<

tests: all
	$(XBUILD) tests/MdmTool.Tests.csproj

test: tests
	$(MONO_ENV) xvfb-run -a -s "-screen 0 1280x1024x24 -ac" nunit-console -nologo -noshadow tests/bin/MdmTool.Tests.dll

run: all
	cd bin && $(MONO_ENV) mono MdmTool.exe

clean:
	rm -rf bin obj tests/bin tests/obj TestResult.xml
