export LD_LIBRARY_PATH := $(CURDIR)/stubs

stubs/libkernel32.so: stubs/kernel32.c
	gcc -shared -fPIC -o $@ $< $$(pkg-config --cflags --libs glib-2.0)

test: stubs/libkernel32.so
	dotnet test tests

example: stubs/libkernel32.so
	dotnet build example
	mono example/bin/Debug/net48/Example.exe

.PHONY: test example
